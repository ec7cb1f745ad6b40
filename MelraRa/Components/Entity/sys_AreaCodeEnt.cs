/*
 * Holds one sys_AreaCode row: an id, an area code, its name and a deletion status flag, each a
 * property over a private field with no checks or defaults beyond the language's.
 */
using System;

namespace MelraRa.Components.Entity {
  /// <summary>
  /// sys_AreaCodeEnt 实体类
  /// 表名:sys_AreaCode
  /// </summary>
  public class sys_AreaCodeEnt {
    private int _id;
    private String _AreaCode;
    private String _AreaName;
    private Boolean _DelStatus;
    public int id {
      set { _id = value;}
      get { return _id;}
    }
    public String AreaCode {
      set { _AreaCode = value;}
      get { return _AreaCode;}
    }
    public String AreaName {
      set { _AreaName = value;}
      get { return _AreaName;}
    }
    public Boolean DelStatus {
      set { _DelStatus = value;}
      get { return _DelStatus;}
    }
  }
}
