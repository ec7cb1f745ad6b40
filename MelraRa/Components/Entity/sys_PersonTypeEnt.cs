/*
 * Holds a person type as an integer ID and a type name; the setters store values without any
 * checks.
 */
using Maticsoft.DBUtility;
using System.Data.OleDb;
namespace MelraRa.Components.Entity
{
	public class sys_PersonTypeEnt
	{
		#region Model
		private int _ID;
		private string _TypeName;
		public int ID
		{
			set{ _ID=value;}
			get{return _ID;}
		}
		public string TypeName
		{
			set{ _TypeName=value;}
			get{return _TypeName;}
		}
		#endregion
	}
}
