/*
 * Plain data holder for one ExpoList row, with one backing field and property per column and no
 * logic.
 */
using System;

namespace MelraRa.Components.Entity {
  /// <summary>
  /// ExpoListEnt 实体类
  /// 表名:ExpoList
  /// </summary>
  public class ExpoListEnt {
    private int _id;
    private int _ExpoID;
    private String _ExpoName;
    /// <summary>
    /// BeginDate and EndDate are typed Object, so they can hold a date, DBNull or null, and callers
    /// must cast when reading.
    /// </summary>
    private Object _BeginDate;
    private Object _EndDate;
    public int id {
      set { _id = value;}
      get { return _id;}
    }
    public int ExpoID {
      set { _ExpoID = value;}
      get { return _ExpoID;}
    }
    public String ExpoName {
      set { _ExpoName = value;}
      get { return _ExpoName;}
    }
    public Object BeginDate {
      set { _BeginDate = value;}
      get { return _BeginDate;}
    }
    public Object EndDate {
      set { _EndDate = value;}
      get { return _EndDate;}
    }
  }
}
