/*
 * Serializable record for one company type: an integer ID key and a TypeName string, each kept in
 * a private field behind plain get and set accessors with no checks.
 */
using System;

namespace MelraRa.Components.Entity
{
    /// <summary>
    /// CompanyTypeEnt:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
	[Serializable]
	public class sys_CompanyTypeEnt
	{
        public sys_CompanyTypeEnt()
		{}
		#region Model
		private int _ID;
		private string _TypeName;
		/// <summary>
		/// 主键
		/// </summary>
		public int ID
		{
			set{ _ID=value;}
			get{return _ID;}
		}
		/// <summary>
		/// 类型名称
		/// </summary>
		public string TypeName
		{
			set{ _TypeName=value;}
			get{return _TypeName;}
		}
		#endregion Model
	}
}
