/*
 * Plain data holder for one business card from the UserList table, with one backing field and
 * property per column and no validation. WebService.ConvertEnt copies most of its contact, company
 * and expo fields into the web service's entity for syncing. The collect upload reads CardID,
 * GetDate, ClassName, FlagContent, Flag and S8Code straight from UserList rows rather than through
 * this class.
 */
using System;

namespace MelraRa.Components.Entity {
  /// <summary>
  /// UserListEnt 实体类
  /// 表名:UserList
  /// </summary>
  public class UserListEnt {
    /// <summary>
    /// Local row key that ConvertEnt never sends. The upload path uses the row's id column only to
    /// set UploadFlag after a successful send.
    /// </summary>
    private int _id;
    /// <summary>
    /// Key used to find the card on the server in WebService.WriteCardSyncToWeb. The UKey upload
    /// path skips UserList rows whose CardID is "-".
    /// </summary>
    private String _CardID;
    private int _PersonType;
    private String _UserName;
    /// <summary>
    /// Sex and VisitorType are Boolean, so each holds only two states and defaults to false when
    /// unset.
    /// </summary>
    private Boolean _Sex;
    private String _Job;
    private String _AreaCode;
    private int _CompanyType;
    private String _CompanyName;
    private String _Address;
    private String _PostCode;
    private String _Tel;
    private String _Fax;
    private String _email;
    private String _url;
    private String _QQ;
    /// <summary>
    /// IM1Type and IM2Type are plain ints paired with the IM1 and IM2 strings; no range is enforced
    /// here.
    /// </summary>
    private int _IM1Type;
    private String _IM1;
    private int _IM2Type;
    private String _IM2;
    private String _MobileTel;
    private String _CompanyProfile;
    private String _Memo;
    private String _ExpoName;
    private Boolean _VisitorType;
    private String _ExhibitionSiteNo;
    private String _VisitorPurpose;
    private int _ExhibitorType;
    private String _BuyInfo;
    private String _SalesInfo;
    private String _CooperationInfo;
    private String _CardSenderNo;
    /// <summary>
    /// Typed Object, so it may hold a date, DBNull or null, and callers cast on read. ConvertEnt
    /// does not copy it.
    /// </summary>
    private Object _SendCardDate;
    /// <summary>
    /// Kept as a string here, while the upload path parses the matching UserList column with
    /// Convert.ToDateTime, so stored text must be a parseable date.
    /// </summary>
    private String _GetDate;
    private String _FlagContent;
    private String _ClassName;
    /// <summary>
    /// Defaults to 0; the upload path likewise sends a null Flag column as 0.
    /// </summary>
    private int _Flag;
    /// <summary>
    /// SponsorID and SponsorName are not copied by ConvertEnt; WebService.UpdateSponsorID sends a
    /// sponsor ID separately, keyed by card ID.
    /// </summary>
    private int _SponsorID;
    private String _SponsorName;
    /// <summary>
    /// Not copied by ConvertEnt; the collect upload sends the matching UserList column as its own
    /// argument.
    /// </summary>
    private String _S8Code;
    private int _GroupID;
    private String _GetLocation;
    public int id {
      set { _id = value;}
      get { return _id;}
    }
    public String CardID {
      set { _CardID = value;}
      get { return _CardID;}
    }
    public int PersonType {
      set { _PersonType = value;}
      get { return _PersonType;}
    }
    public String UserName {
      set { _UserName = value;}
      get { return _UserName;}
    }
    public Boolean Sex {
      set { _Sex = value;}
      get { return _Sex;}
    }
    public String Job {
      set { _Job = value;}
      get { return _Job;}
    }
    public String AreaCode {
      set { _AreaCode = value;}
      get { return _AreaCode;}
    }
    public int CompanyType {
      set { _CompanyType = value;}
      get { return _CompanyType;}
    }
    public String CompanyName {
      set { _CompanyName = value;}
      get { return _CompanyName;}
    }
    public String Address {
      set { _Address = value;}
      get { return _Address;}
    }
    public String PostCode {
      set { _PostCode = value;}
      get { return _PostCode;}
    }
    public String Tel {
      set { _Tel = value;}
      get { return _Tel;}
    }
    public String Fax {
      set { _Fax = value;}
      get { return _Fax;}
    }
    public String email {
      set { _email = value;}
      get { return _email;}
    }
    public String url {
      set { _url = value;}
      get { return _url;}
    }
    public String QQ {
      set { _QQ = value;}
      get { return _QQ;}
    }
    public int IM1Type {
      set { _IM1Type = value;}
      get { return _IM1Type;}
    }
    public String IM1 {
      set { _IM1 = value;}
      get { return _IM1;}
    }
    public int IM2Type {
      set { _IM2Type = value;}
      get { return _IM2Type;}
    }
    public String IM2 {
      set { _IM2 = value;}
      get { return _IM2;}
    }
    public String MobileTel {
      set { _MobileTel = value;}
      get { return _MobileTel;}
    }
    public String CompanyProfile {
      set { _CompanyProfile = value;}
      get { return _CompanyProfile;}
    }
    public String Memo {
      set { _Memo = value;}
      get { return _Memo;}
    }
    public String ExpoName {
      set { _ExpoName = value;}
      get { return _ExpoName;}
    }
    public Boolean VisitorType {
      set { _VisitorType = value;}
      get { return _VisitorType;}
    }
    public String ExhibitionSiteNo {
      set { _ExhibitionSiteNo = value;}
      get { return _ExhibitionSiteNo;}
    }
    public String VisitorPurpose {
      set { _VisitorPurpose = value;}
      get { return _VisitorPurpose;}
    }
    public int ExhibitorType {
      set { _ExhibitorType = value;}
      get { return _ExhibitorType;}
    }
    public String BuyInfo {
      set { _BuyInfo = value;}
      get { return _BuyInfo;}
    }
    public String SalesInfo {
      set { _SalesInfo = value;}
      get { return _SalesInfo;}
    }
    public String CooperationInfo {
      set { _CooperationInfo = value;}
      get { return _CooperationInfo;}
    }
    public String CardSenderNo {
      set { _CardSenderNo = value;}
      get { return _CardSenderNo;}
    }
    public Object SendCardDate {
      set { _SendCardDate = value;}
      get { return _SendCardDate;}
    }
    public String GetDate {
      set { _GetDate = value;}
      get { return _GetDate;}
    }
    public String FlagContent {
      set { _FlagContent = value;}
      get { return _FlagContent;}
    }
    public String ClassName {
      set { _ClassName = value;}
      get { return _ClassName;}
    }
    public int Flag {
      set { _Flag = value;}
      get { return _Flag;}
    }
    public int SponsorID {
      set { _SponsorID = value;}
      get { return _SponsorID;}
    }
    public String SponsorName {
      set { _SponsorName = value;}
      get { return _SponsorName;}
    }
    public String S8Code {
      set { _S8Code = value;}
      get { return _S8Code;}
    }
    public int GroupID {
      set { _GroupID = value;}
      get { return _GroupID;}
    }
    public String GetLocation {
      set { _GetLocation = value;}
      get { return _GetLocation;}
    }
  }
}
