/*
 * Holds one sys_VisitorPurpose row, an ID and a purpose name, as plain properties over private
 * fields.
 */
using System;

namespace MelraRa.Components.Entity {
  /// <summary>
  /// sys_VisitorPurposeEnt 实体类
  /// 表名:sys_VisitorPurpose
  /// </summary>
  public class sys_VisitorPurposeEnt {
    private int _ID;
    private String _PurposeName;
    public int ID {
      set { _ID = value;}
      get { return _ID;}
    }
    public String PurposeName {
      set { _PurposeName = value;}
      get { return _PurposeName;}
    }
  }
}
