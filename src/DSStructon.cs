// The shop's record structs: each holds only the fields that SoldeVex reads or writes.
using System;

namespace DSStructon
{
    /// <summary>
    /// This clsMain only nests the record structs, so they are named DSStructon.clsMain.stX;
    /// Program shortens that with the alias DS, and SoldeVex's own partial clsMain is a separate
    /// class that spells out the full name.
    /// </summary>
    public class clsMain
    {
        /// <summary>
        /// Being a struct, an stadInf is copied on assignment, but its adItem field is an array
        /// reference, so two copies share the same stadItem elements and an edit made through one
        /// shows in the other.
        /// </summary>
        public struct stadInf
        {
            public int adID;
            public stadItem[] adItem;
            public int adType;
            public string Content;
            public string Par1;
            public string Par2;
            public string Par3;
            public string Par6;
        }

        /// <summary>
        /// Elements of stadInf.adItem; a newly created array of these holds default records whose
        /// three strings are all null until set.
        /// </summary>
        public struct stadItem
        {
            public string strImage;
            public string strMsg;
            public string strUrl;
        }

        /// <summary>
        /// LogTime has no initializer, so a record built without setting it holds
        /// DateTime.MinValue, not the current time.
        /// </summary>
        public struct stAdminLog
        {
            public int AdminID;
            public string AdminName;
            public string LogContent;
            public DateTime LogTime;
            public int PageID;
        }

        /// <summary>
        /// The sizes, order and the IsBold and IsShow flags are ints rather than bools, so a test
        /// must compare them with a number; a new record holds 0 in each.
        /// </summary>
        public struct stBrandInf
        {
            public int BrandID;
            public string BrandName;
            public int intHeight;
            public int intOrder;
            public int intWidth;
            public int IsBold;
            public int IsShow;
            public string LogoUrl;
            public string Remark;
            public string strDescription;
            public string strKeywords;
            public string strLinkUrl;
            public string strWebTitle;
            public string TitleColor;
        }

        public struct stCheckVerifyCode
        {
            public DateTime CheckDate;
            public string CheckIP;
            public int CodeID;
        }

        /// <summary>
        /// Wraps a single ClassID. The class tree itself is read from the ClassInf table by
        /// getClassAllChildID, which works on raw rows and does not use this struct.
        /// </summary>
        public struct stClassInf
        {
            public int ClassID;
        }

        /// <summary>
        /// The display switches IsShow, IsPcShow, IsMobileShow and IsMiniShow are separate ints,
        /// one per target, all 0 in a new record.
        /// </summary>
        public struct stColumnInf
        {
            public int ColumnID;
            public int ColumnType;
            public string Content;
            public int FatherID;
            public string ImgTitle;
            public int IsBold;
            public int IsMiniShow;
            public int IsMobileShow;
            public int IsPcShow;
            public int IsShow;
            public string LinkUrl;
            public int Order;
            public int PageType;
            public string strDescription;
            public string strKeywords;
            public string strWebTitle;
            public int TargetMode;
            public string Title;
            public string TitleColor;
        }

        /// <summary>
        /// With 145 fields this is the largest record here. Copying it copies every scalar and the
        /// nested SysEmail record by value, while CurrencyInf, LanguageInf and VisitLimitIP stay
        /// shared array references; passing it by ref avoids the large copy.
        /// </summary>
        public struct stConfigInf
        {
            public string AdminCharSet;
            public string AliyunaccessKeyId;
            public string AliyunaccessKeySecret;
            public int Banner1H;
            public string Banner1Link;
            public int Banner1Type;
            public string Banner1Url;
            public int Banner1W;
            public int Banner2H;
            public string Banner2Link;
            public int Banner2Type;
            public string Banner2Url;
            public int Banner2W;
            public int Banner3H;
            public string Banner3Link;
            public int Banner3Type;
            public string Banner3Url;
            public int Banner3W;
            public int Banner4H;
            public string Banner4Link;
            public int Banner4Type;
            public string Banner4Url;
            public int Banner4W;
            public int BigPicH;
            public int BigPicW;
            public bool blShowMarketPrice;
            public bool blShowMyPrice;
            public bool blShowPrice;
            public bool blShowVIPPrice;
            public int BuyerNeedType;
            public string CharSet;
            /// <summary>
            /// Same element type that getCurrencyInf returns in CurrencyID order, so its result can
            /// be stored here directly; null until assigned.
            /// </summary>
            public stCurrencyInf[] CurrencyInf;
            public string DataSpiderPass;
            public float flCess;
            public float flPointMoneyUnit;
            public int FriendLinkSum;
            public string GlobalDSNum;
            public int intCommendSum;
            public int intCommendSum_Mobile;
            public int intCounter;
            public int intDatSizeType;
            public int intHotSum;
            public int intListShowCount;
            public int intMobileWebState;
            public int intNewSum;
            public int intNewSum_Mobile;
            public int intPointType;
            public int intSaleSum;
            public int intSpecialSum;
            public int intTaxCess;
            public int intTemplate;
            public int intUrlRewrite;
            public int intUserGradeMode;
            public int intWebState;
            public bool IsAdminLog;
            public int IsAutoProductNumber;
            public int IsHtml;
            public int IsLoginVerify;
            public int IsSelCharSet;
            /// <summary>
            /// Same element type as getLanguageInf's result, which is ordered by LanguageID; null
            /// until assigned.
            /// </summary>
            public stLanguageInf[] LanguageInf;
            public string LinkKey;
            public int LogoH;
            public int LogoType;
            public int LogoW;
            public int MailComponent;
            /// <summary>
            /// A string here as in stEmail.MailPort, so a port copied between the two needs no
            /// conversion.
            /// </summary>
            public string MailPort;
            public int MobileBrowserGoto;
            public string MobileLogo;
            public string mTemplateNumber;
            public int NewsListCharNum;
            public int NewsListCount;
            public int OFVerifyType;
            public int PostageMode;
            public string PriceFormat;
            public int ProductNameCharNum;
            public string ProductNumberStart;
            public string SearchKey;
            public int SendGoodsMsgMode;
            public int SendGoodsMsgPeriod;
            public int SessionTimeOut;
            public int SmallPicH;
            public int SmallPicW;
            public string smsSignName;
            public string smsTemplateCode;
            public string SMTPCC;
            public string SMTPEmail;
            public string SMTPPass;
            public string SMTPServer;
            public string SMTPUser;
            public int SMTPValidate;
            public string strAddress;
            public string strBottomInf;
            public string strCopyright;
            public string strCorpName;
            public string strDescription;
            public string strEmail;
            public string strFax;
            public string strHandset;
            public string strHtmlFolder;
            public string strHtmlProgress;
            public string strICP;
            public string strKeywords;
            public string strLinkMan;
            public string strLogoUrl;
            public string strMobileStateExplain;
            public string strMSN;
            public string strPostCode;
            public string strQQ;
            public string strRegTreaty;
            public string strStateExplain;
            public string strTel;
            public string strTemplateNumber;
            public string strTemplateUrl;
            public string strWebName;
            public string strWebTitle;
            public string strWebURL;
            /// <summary>
            /// A nested stEmail held by value: assigning getSysEmailInf's result here copies its
            /// fields, and later edits to that result do not reach this copy.
            /// </summary>
            public stEmail SysEmail;
            /// <summary>
            /// TargetMode is a string here but an int in stColumnInf, so a value cannot pass
            /// between the two without conversion.
            /// </summary>
            public string TargetMode;
            public string TaxFormat;
            public string VisitLimitExplain;
            /// <summary>
            /// Same element type as getAllVisitLimitIPInf's result, ordered by IPID; null, not an
            /// empty array, until assigned.
            /// </summary>
            public stVisitLimitIP[] VisitLimitIP;
            public string VisitLimitKey;
            public string VisitLimitLanguages;
            public int Voucher;
            public int WaterMark;
            public int WaterMarkBold;
            public string WaterMarkColor;
            public string WaterMarkContent;
            public int WaterMarkFontSize;
            public string WaterMarkFontType;
            public string WaterMarkPic;
            public float WaterMarkSiteX;
            public float WaterMarkSiteY;
            public float WaterMarkTransparence;
            public int WaterMarkType;
            public string WeixinAppId;
            public string WeixinAppSecret;
            public int WeixinAuthMode;
            public string WeixinEncodingAESKey;
            public string WeixinOpenAppId;
            public string WeixinOpenAppSecret;
            public string WeixinToken;
            public string WxShareDesc;
            public string WxShareLogo;
            public string WxShareTitle;
        }

        /// <summary>
        /// getCurrencyInf fills one per CurrencyInf row, converting CurrencyID with Convert.ToInt32
        /// and taking strCurrencyName through ToString.
        /// </summary>
        public struct stCurrencyInf
        {
            public int CurrencyID;
            public string strCurrencyName;
        }

        /// <summary>
        /// The fifteen ItemValue fields are declared in name order, so ItemValue10 to ItemValue15
        /// sit between ItemValue1 and ItemValue2; declaration order is not the numeric order.
        /// </summary>
        public struct stCustomFormApply
        {
            public DateTime ApplyTime;
            public int cfApplyID;
            public int cfID;
            public string ItemValue1;
            public string ItemValue10;
            public string ItemValue11;
            public string ItemValue12;
            public string ItemValue13;
            public string ItemValue14;
            public string ItemValue15;
            public string ItemValue2;
            public string ItemValue3;
            public string ItemValue4;
            public string ItemValue5;
            public string ItemValue6;
            public string ItemValue7;
            public string ItemValue8;
            public string ItemValue9;
            public string OFID;
            public int OFSPayment;
            public int UserID;
            public string UserIP;
        }

        /// <summary>
        /// IsDefault is an int flag; nothing in the struct keeps more than one depot from holding a
        /// nonzero IsDefault.
        /// </summary>
        public struct stDepotInf
        {
            public int DepotID;
            public string DepotName;
            public string DepotNumber;
            public int DepotOrder;
            public int IsDefault;
            public string LinkAddress;
            public string LinkFax;
            public string LinkMan;
            public string LinkTel;
            public string LocationCity;
            public string LocationState;
            public string PostCode;
        }

        /// <summary>
        /// Filled two ways: Program sets server, port, sender, recipient, subject and body, while
        /// getSysEmailInf copies SMTPServer, MailPort, SMTPUser, SMTPPass, strFrom and
        /// MailComponent from the Email table and leaves strTo, strSubject, strBody, SMTPCC and
        /// intFormat at their defaults. With several Email rows, the last row read overwrites the
        /// earlier ones.
        /// </summary>
        public struct stEmail
        {
            public int intFormat;
            /// <summary>
            /// getSysEmailInf reads this column through Convert.ToInt32; Program leaves it at 0.
            /// </summary>
            public int MailComponent;
            /// <summary>
            /// Kept as text: Program passes args[1] unchanged, so "25" stays "25", and
            /// getSysEmailInf stores the column's ToString form.
            /// </summary>
            public string MailPort;
            public string SMTPCC;
            public string SMTPPass;
            public string SMTPServer;
            public string SMTPUser;
            public string strBody;
            public string strFrom;
            public string strSubject;
            public string strTo;
        }

        public struct stFileDownInf
        {
            public DateTime AddTime;
            public int ChildSum;
            public int DownID;
            public string DownLevel;
            public string DownTitle;
            public string DownUserGrade;
            public int FatherID;
            public string ImgTitle;
            public int IsBold;
            public int IsShow;
            public int Order;
            public string Remark;
            public string strLinkUrl;
            public string TitleColor;
            public int TitleSize;
        }

        public struct stFriendLink
        {
            public int intFriendID;
            public int intLinkOrder;
            public int intLogoH;
            public int intLogoType;
            public int intLogoW;
            public int IsShow;
            public string Remark;
            public string strCorpName;
            public string strLogoURL;
            public string strURL;
        }

        public struct stGuestBookConfig
        {
            public int GuestBookType;
        }

        /// <summary>
        /// One shared argument record from which each method reads only what it needs:
        /// getTemplateInf binds strPar1 to TemplateID; getSysEmailInf, getCurrencyInf,
        /// getLanguageInf and getAllVisitLimitIPInf take it but read no field; Program sets
        /// intType, strPar2 and intNum1 for getAllProductInf.
        /// </summary>
        public struct stInParamter
        {
            /// <summary>
            /// Program passes -1 here. An unset field reads as 0, so a 0 cannot be told apart from
            /// a value left out.
            /// </summary>
            public int intNum1;
            public int intTemp;
            public int intTemp2;
            public int intType;
            public int PageIndex;
            public int PageSize;
            /// <summary>
            /// getTemplateInf binds this as a string value even though it is matched against
            /// TemplateID.
            /// </summary>
            public string strPar1;
            public string strPar2;
            public string strPar3;
            public int TerminalType;
        }

        public struct stKeyTagClass
        {
            public int ClassID;
            public string ClassTitle;
            public int intOrder;
            public int IsBold;
            public int IsShow;
            public string strDescription;
            public string strKeywords;
            public string strWebTitle;
            public string TitleColor;
        }

        public struct stKFConfig
        {
            public string AccountName;
            public string CustomCodes;
            public int KFType;
            public string Par1;
            public string Par2;
            public string Par3;
            public int ShowType;
        }

        /// <summary>
        /// getLanguageInf builds one per LanguageInf row in LanguageID order, converting LanguageID
        /// with Convert.ToInt32 and taking the name through ToString.
        /// </summary>
        public struct stLanguageInf
        {
            public int LanguageID;
            public string strLanguageName;
        }

        public struct stLeaveWord
        {
            public string Content;
            public string Email;
            public int LeaveWordID;
            public DateTime LWTime;
            public string strReply;
            public string Tel;
            public string UserIP;
            public string UserName;
        }

        public struct stMessageInf
        {
            public int IsBold;
            public int MsgID;
            public int MsgOrder;
            public string MsgTitle;
            public string TitleColor;
        }

        /// <summary>
        /// OFDate is text, not a DateTime, so comparing two values compares characters. OFSum is a
        /// float with about seven significant digits: 123456789f is stored as 123456792.
        /// </summary>
        public struct stOFAnalysis
        {
            public string OFArea;
            public int OFAreaID;
            public int OFCount;
            public string OFDate;
            public float OFSum;
        }

        public struct stOFSearchParamter
        {
            public int SearchType;
        }

        public struct stOutsideLink
        {
            public DateTime AddTime;
            public string CorpEmail;
            public string CorpName;
            public string CorpUrl;
            public int LinkID;
            public string LinkMan;
            public string LinkNum;
            public string LinkTel;
            public float OFSum;
            public int RegSum;
            public string Remark;
            public int VisitSum;
        }

        public struct stPrepareLog
        {
            public DateTime AddTime;
            public int AdminID;
            public string AdminName;
            public int Amount;
            public string AttriSpeciality;
            public string CodeNumber;
            public float CostPrice;
            public int LogID;
            public string OFID;
            public string PreGoodsRemark;
            public int PreGoodsStatus;
            public string ProductName;
            public string ProductNumber;
            public int ProviderID;
            public string ProviderName;
            public string ProviderNumber;
        }

        /// <summary>
        /// Program fills only ProductID, ProductName, ClassID, flPrice, AddTime and EndTime; every
        /// other field keeps its default, so dates such as ExchangeStart and PreferentialEnd hold
        /// DateTime.MinValue and the strings are null.
        /// </summary>
        public struct stProductInf
        {
            public DateTime AddTime;
            public string BigPic;
            public string BigPic2;
            public int BrandID;
            public string Brief;
            public int ClassID;
            public string CodeNumber;
            public int DepotID;
            public DateTime EndTime;
            public DateTime ExchangeEnd;
            public float ExchangePrice;
            public DateTime ExchangeStart;
            public string ExchangeTitle;
            public int ExchangeType;
            public string Explain;
            public float flClickNum;
            public float flCostPrice;
            public float flMarketPrice;
            public int FloatID;
            /// <summary>
            /// Program's prices 12.5, 4 and 30 are exact binary fractions in float, so comparing
            /// them involves no rounding, unlike a value such as 0.1f.
            /// </summary>
            public float flPrice;
            /// <summary>
            /// flPrice1 to flPrice20 are declared in name order, so flPrice10 to flPrice19 come
            /// between flPrice1 and flPrice2, and flPrice20 comes before flPrice3.
            /// </summary>
            public float flPrice1;
            public float flPrice10;
            public float flPrice11;
            public float flPrice12;
            public float flPrice13;
            public float flPrice14;
            public float flPrice15;
            public float flPrice16;
            public float flPrice17;
            public float flPrice18;
            public float flPrice19;
            public float flPrice2;
            public float flPrice20;
            public float flPrice3;
            public float flPrice4;
            public float flPrice5;
            public float flPrice6;
            public float flPrice7;
            public float flPrice8;
            public float flPrice9;
            public float flTempPrice;
            public float flVIPPrice;
            public float flWeight;
            public int ImageH;
            public int ImageW;
            public int intAmount;
            public int intBuyType;
            public int intCorID;
            public int intCorOneID;
            public int intCorTwoID;
            public int intCorType;
            public int intMinOrderAmout;
            public int intOrder;
            public int intPerformance;
            public int intSaleAmount;
            public int intStockAlarmNum;
            public int intStockAlarmType;
            public int intTemp1;
            public int intTemp2;
            public int intTempID;
            public int IsBold;
            /// <summary>
            /// IsCommend, IsFirstPage, IsShow and IsSpecial are bools, while IsBold and the display
            /// fields IsPcShow, IsMobileShow and IsMiniShow are ints, so the two kinds cannot be
            /// tested the same way.
            /// </summary>
            public bool IsCommend;
            public bool IsFirstPage;
            public int IsMiniShow;
            public int IsMobileShow;
            public int IsPcShow;
            public bool IsShow;
            public bool IsSpecial;
            public string OtherRemark1;
            public string OtherRemark2;
            public DateTime PreferentialEnd;
            public float PreferentialLimit;
            public int PreferentialMaxSum;
            public float PreferentialPrice;
            public int PreferentialSelType;
            public DateTime PreferentialStart;
            public string PreferentialTitle;
            public int PreferentialType;
            public int PresentPoint;
            public int ProductID;
            public string ProductName;
            public string ProductNumber;
            public string ProductSpec;
            public int ProviderID;
            public int RushID;
            public string SmallPic;
            public string SmallPic2;
            public string StockNo;
            public string strAttribute01;
            public string strAttribute02;
            public string strAttribute03;
            public string strAttribute04;
            public string strAttribute05;
            public string strAttribute06;
            public string strAttribute07;
            public string strAttribute08;
            public string strAttribute09;
            public string strAttribute10;
            public string strAttribute11;
            public string strAttribute12;
            public string strAttribute13;
            public string strAttribute14;
            public string strAttribute15;
            public string strBrand;
            public string strDescription;
            public string strImageAttribute01;
            public string strImageAttribute02;
            public string strImageAttribute03;
            public string strImageAttribute04;
            public string strImageAttribute05;
            public string strKeywords;
            public string strLinkUrl;
            public string strMultiAttribute01;
            public string strMultiAttribute02;
            public string strMultiAttribute03;
            public string strMultiAttribute04;
            public string strMultiAttribute05;
            public string strSpeciality;
            public string strUnit;
            public string TBCid;
            public string TitleColor;
        }

        /// <summary>
        /// strStartDate and strEndDate are text rather than DateTime, so nothing here checks that
        /// they parse or that the start comes before the end.
        /// </summary>
        public struct stRecommenderSearchParamter
        {
            public bool blOrderMode;
            public int KeyType;
            public int ReturnState;
            public string SearchKey;
            public int SearchType;
            public string strEndDate;
            public string strStartDate;
        }

        /// <summary>
        /// intGrade is a plain int; the struct keeps no range for it.
        /// </summary>
        public struct stReview
        {
            public DateTime dtTime;
            public int intGrade;
            public int intProductID;
            public string strContent;
            public string strOFID;
            public string strUserEmail;
            public string strUserIP;
            public string strUserName;
            public int UserID;
        }

        public struct stTagProduct
        {
            public int HomeShowCount;
            public int intOrder;
            public int IsBold;
            public int ListCols;
            public string ProductIDInf;
            public int ShowAtHome;
            public string SmallPic;
            public string strDescription;
            public string strKeywords;
            public string strWebTitle;
            public int TagID;
            public string TagName;
            public string TitleColor;
            public int TitleSize;
        }

        /// <summary>
        /// getTemplateInf fills strTPNumber from the Template row whose TemplateID equals
        /// stInParamter.strPar1. With no row or a failed query it stays null, and with several rows
        /// the last one read wins.
        /// </summary>
        public struct stTemplate
        {
            public string strTPNumber;
        }

        public struct stTextInf
        {
            public int ClassID;
            public int InfID;
            public int IsBold;
            public string Title;
            public string TitleColor;
        }

        public struct stTopUpInf
        {
            public string ManageRemark;
            public string PayMode;
            public int PayModeID;
            public string UpID;
            public float UpMoney;
            public int UpState;
            public DateTime UpTime;
            public int UserID;
            public string UserName;
        }

        /// <summary>
        /// getAllVisitLimitIPInf builds one per VisitLimitIP row in IPID order; strIP is the
        /// column's ToString text, so a database null becomes an empty string, not null.
        /// </summary>
        public struct stVisitLimitIP
        {
            public int IPID;
            public string strIP;
        }

        public struct stVoteItem
        {
            public string ItemContent;
            public int ItemID;
            public int ItemOrder;
        }

        /// <summary>
        /// VoteItem is an array reference, so copies of a topic share their items; TopicID is a
        /// string while stVoteItem.ItemID is an int.
        /// </summary>
        public struct stVoteTopic
        {
            public int IsOpen;
            public int IsShow;
            public DateTime PubTime;
            public int SelectType;
            public string TopicID;
            public stVoteItem[] VoteItem;
            public string VoteTitle;
        }

        /// <summary>
        /// StartTime and EndTime are independent DateTime fields defaulting to DateTime.MinValue,
        /// and the struct keeps no order between them; the amounts flVoucherMoney and flOFLimit are
        /// floats.
        /// </summary>
        public struct stVoucher
        {
            public string AreaID;
            public DateTime EndTime;
            public float flOFLimit;
            public float flVoucherMoney;
            public int intLookCount;
            public int intUserCount;
            public int intUseTime;
            public int IsRecommender;
            public int OFTimes;
            public int ProductArea;
            public string Remark;
            public int ShareCount;
            public int ShareType;
            public DateTime StartTime;
            public int UseType;
            public string VoucherNum;
            public string VoucherPass;
            public string VoucherTitle;
            public string VoucherType;
        }
    }
}
