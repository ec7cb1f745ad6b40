/*
 * Holds one exhibitor type as a plain integer ID and a type name; neither setter checks or changes
 * its value.
 */
using System;

namespace MelraRa.Components.Entity {
  /// <summary>
  /// sys_ExhibitorTypeEnt 实体类
  /// 表名:ExhibitorType
  /// </summary>
  public class sys_ExhibitorTypeEnt {
    private int _ID;
    private String _TypeName;
    public int ID {
      set { _ID = value;}
      get { return _ID;}
    }
    public String TypeName {
      set { _TypeName = value;}
      get { return _TypeName;}
    }
  }
}
