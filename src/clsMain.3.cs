/*
 * Builds one SQL script for a product listing, chosen by myInput.intType, runs it over the shared
 * OleDb connection and copies each returned row into a stProductInf array. The method first
 * prepares pieces that several cases share: a row limit from intNum1, a class filter from strPar1
 * via getClassAllChildID and GetExtendProductID, a hidden-class filter from getHiddenClassID, sort
 * fragments keyed by strPar3, a terminal filter, paging bounds from PageIndex and PageSize, and
 * select heads. The switch then joins the pieces that its case needs, in a fixed order, and binds
 * any positional parameters. Execution reads the result twice: once to count the rows and size the
 * array, then again to fill it. A rejected input or any exception gives null, and an empty result
 * gives a zero-length array.
 */
using System;
using System.Data;
using System.Data.OleDb;
using TextDecoding;

namespace SoldeVex
{
    public partial class clsMain
    {
        /// <summary>
        /// 获取所有商品信息（超大数据量）
        /// </summary>
        /// <param name="myInput">查询参数</param>
        /// <returns>商品信息数组，出错时返回null</returns>
		public DSStructon.clsMain.stProductInf[] getAllProductInf_BigData(DSStructon.clsMain.stInParamter myInput)
        {
            // Created before the switch because cases 6, 7, 15, 16, 17 and 21 add positional
            // parameters to it there. Its text and connection are set only later, inside the try
            // block, and the finally block disposes it.
            OleDbCommand sqlCommand1 = new OleDbCommand();	//定义Command对象
            OleDbDataReader sqlResult;                    //定义DataReader对象
            // Allocated only after the first read pass has counted the rows, so its length is the
            // row count the query returned at that moment.
            DSStructon.clsMain.stProductInf[] myProductInf;
            string sqlScript;
            // Stays unassigned until the intNum1 check below. It is spliced in only by the scripts
            // for intType 8, 9, 12 and 13.
            string sqlTOP;
            // Collects the filter text that most cases share: the class part, a comparison against
            // the current time and the hidden-class part. Each case that uses it adds its own
            // leading fragment.
            string sqlOrder = "";
            // Receives the ordering fragment picked from strPar3. It is spliced directly after a
            // select head, so it only affects scripts that start with selectHead or rowNumberHead.
            string sqlAddOn = "";
            // Becomes a copy of the shared filter text that lacks the two current-time
            // comparisons. Cases 14, 20, 21 and 23 build on this copy.
            string sqlAddOn2 = "";
            // Holds the extension-class text returned by GetExtendProductID. Although every
            // non-sentinel strPar1 fills it, only case 0 adds it to a script.
            string sqlProvider = "";
            // Filled by getHiddenClassID on every call. When it is non-empty, the same text goes
            // onto both sqlOrder and sqlAddOn2.
            string HiddenClassID = "";
            // Only the scripts for cases 24, 26, 28 and 29 read sqlSortField. sqlSortType reaches
            // those same scripts through viewPageTail.
            string sqlSortField;
            string sqlSortType;
            //非分页读取商品，TOP前N个
            if (myInput.intNum1 > 0)
            {
                // With intNum1 = 10, the number 10 follows the fixed fragment. A zero or negative
                // intNum1 leaves sqlTOP empty, so cases 8, 9, 12 and 13 get no limit from it.
                sqlTOP = StringDecoder.AGOQrm3HNVOIh("IABUAE8AUAAgAA==") + myInput.intNum1.ToString();
            }
            else
            {
                // An empty sqlTOP simply vanishes when it is concatenated, so the surrounding
                // fragments join directly.
                sqlTOP = "";
            }
            //所属类别
            //应该把此处的类别作为商品的大分类，大分类的分类名称在后台已知
            //并且需要把此大分类的子分类也查出来并入大分类（所有分类组成大分类），查询大分类（可能分布在几个小分类）下面的所有商品
            if (myInput.strPar1 == StringDecoder.AGOQrm3HNVOIh("LQAxAA=="))
            {
                // When strPar1 equals the sentinel literal, no class restriction applies. sqlOrder
                // starts empty, and neither getClassAllChildID nor GetExtendProductID is called.
                sqlOrder = "";
            }
            else
            {
                // This conversion runs before the try block. A non-numeric strPar1 therefore
                // throws a FormatException straight to the caller instead of producing null, and a
                // null strPar1 converts to 0.
                string strAllChild = getClassAllChildID(Convert.ToInt32(myInput.strPar1));
                if (strAllChild != "")
                {
                    // The child-ID list is placed between two fixed fragments. When
                    // getClassAllChildID returns an empty string, sqlOrder stays empty and no
                    // class part is added.
                    sqlOrder = StringDecoder.AGOQrm3HNVOIh("IAAoACAA") + strAllChild + StringDecoder.AGOQrm3HNVOIh("IAApAA==");
                }
                //扩展分类
                if (strAllChild != "")
                {
                    // The extension lookup receives the same child-ID list, and only when that
                    // list is non-empty.
                    sqlProvider = GetExtendProductID(strAllChild);
                }
                if (sqlProvider != "")
                {
                    // The wrapping happens only when GetExtendProductID returned text, so an empty
                    // result leaves sqlProvider empty and case 0 skips it.
                    sqlProvider = StringDecoder.AGOQrm3HNVOIh("IAAgAE8AUgAgACAAKAA=") + sqlProvider + StringDecoder.AGOQrm3HNVOIh("KQAgAA==");
                }
            }
            // The joining fragment is needed only when a class part exists. It sits between that
            // part and the conditions appended next, so an empty sqlOrder gets no stray joiner.
            if (sqlOrder != "")
            {
                sqlOrder += StringDecoder.AGOQrm3HNVOIh("IABBAE4ARAAgAA==");
            }
            // sqlAddOn2 is taken at this point, before the time comparisons are added to sqlOrder.
            // The time part is the only difference between the two strings until the hidden-class
            // fragment is added to both.
            sqlAddOn2 = sqlOrder + StringDecoder.AGOQrm3HNVOIh("IABJAHMAUwBoAG8AdwA8AD4AMAAgAA==");
            // FormatDateTime(DateTime.Now, 1) appears twice, once for each of two comparisons. The
            // text is rebuilt on every call, so which rows match depends on the clock when the
            // method runs.
            sqlOrder = sqlOrder + StringDecoder.AGOQrm3HNVOIh("IABJAHMAUwBoAG8AdwA8AD4AMAAgAEEATgBEACAAQQBkAGQAVABpAG0AZQA8AD0AIwA=") + FormatDateTime(DateTime.Now, 1)  + StringDecoder.AGOQrm3HNVOIh("IwAgAEEATgBEACAARQBuAGQAVABpAG0AZQA+ACMA") + FormatDateTime(DateTime.Now, 1) + StringDecoder.AGOQrm3HNVOIh("IwA=");
            // This is queried whatever intType is, including for cases whose scripts never use
            // sqlOrder or sqlAddOn2.
            HiddenClassID = getHiddenClassID();
            if (HiddenClassID != "")
            {
                // The same fragment goes onto both strings. That way the hidden-class filter
                // applies whether a case builds on sqlOrder or on sqlAddOn2.
                sqlOrder = sqlOrder + StringDecoder.AGOQrm3HNVOIh("IABBAE4ARAAgACgAIAA=") + HiddenClassID + StringDecoder.AGOQrm3HNVOIh("IAApACAA");
                sqlAddOn2 = sqlAddOn2 + StringDecoder.AGOQrm3HNVOIh("IABBAE4ARAAgACgAIAA=") + HiddenClassID + StringDecoder.AGOQrm3HNVOIh("IAApACAA");
            }

            //排序方式：排序子句、排序字段、排序方向
            string sortKey = myInput.strPar3;
            // Keys are compared as whole strings, and each of the nine keyed branches sets all
            // three sort values together. Any other value, including null or an empty string,
            // falls to the final else.
            if (sortKey == StringDecoder.AGOQrm3HNVOIh("MQA="))
            {
                // sqlAddOn is the form that a select head needs. sqlSortField and sqlSortType
                // express the same choice in the form that viewPageTail and the case 24 script
                // use.
                sqlAddOn = StringDecoder.AGOQrm3HNVOIh("IABPAHIAZABlAHIAIABiAHkAIABBAGQAZABUAGkAbQBlACAAQQBzAGMA");
                sqlSortField = StringDecoder.AGOQrm3HNVOIh("QQBkAGQAVABpAG0AZQA=");
                sqlSortType = StringDecoder.AGOQrm3HNVOIh("MQA=");
            }
            else if (sortKey == StringDecoder.AGOQrm3HNVOIh("MgA="))
            {
                sqlAddOn = StringDecoder.AGOQrm3HNVOIh("IABPAHIAZABlAHIAIABiAHkAIABQAHIAaQBjAGUAIABEAGUAcwBjAA==");
                sqlSortField = StringDecoder.AGOQrm3HNVOIh("UAByAGkAYwBlAA==");
                sqlSortType = StringDecoder.AGOQrm3HNVOIh("MgA=");
            }
            else if (sortKey == StringDecoder.AGOQrm3HNVOIh("MwA="))
            {
                sqlAddOn = StringDecoder.AGOQrm3HNVOIh("IABPAHIAZABlAHIAIABiAHkAIABQAHIAaQBjAGUAIABBAHMAYwA=");
                sqlSortField = StringDecoder.AGOQrm3HNVOIh("UAByAGkAYwBlAA==");
                sqlSortType = StringDecoder.AGOQrm3HNVOIh("MQA=");
            }
            else if (sortKey == StringDecoder.AGOQrm3HNVOIh("NAA="))
            {
                sqlAddOn = StringDecoder.AGOQrm3HNVOIh("IABPAHIAZABlAHIAIABiAHkAIABQAHIAbwBkAHUAYwB0AE4AYQBtAGUAIABEAGUAcwBjAA==");
                sqlSortField = StringDecoder.AGOQrm3HNVOIh("UAByAG8AZAB1AGMAdABOAGEAbQBlAA==");
                sqlSortType = StringDecoder.AGOQrm3HNVOIh("MgA=");
            }
            else if (sortKey == StringDecoder.AGOQrm3HNVOIh("NQA="))
            {
                sqlAddOn = StringDecoder.AGOQrm3HNVOIh("IABPAHIAZABlAHIAIABiAHkAIABQAHIAbwBkAHUAYwB0AE4AYQBtAGUAIABBAHMAYwA=");
                sqlSortField = StringDecoder.AGOQrm3HNVOIh("UAByAG8AZAB1AGMAdABOAGEAbQBlAA==");
                sqlSortType = StringDecoder.AGOQrm3HNVOIh("MQA=");
            }
            else if (sortKey == StringDecoder.AGOQrm3HNVOIh("NgA="))
            {
                sqlAddOn = StringDecoder.AGOQrm3HNVOIh("IABPAHIAZABlAHIAIABiAHkAIABDAGwAaQBjAGsATgB1AG0AIABEAGUAcwBjAA==");
                sqlSortField = StringDecoder.AGOQrm3HNVOIh("QwBsAGkAYwBrAE4AdQBtAA==");
                sqlSortType = StringDecoder.AGOQrm3HNVOIh("MgA=");
            }
            else if (sortKey == StringDecoder.AGOQrm3HNVOIh("NwA="))
            {
                sqlAddOn = StringDecoder.AGOQrm3HNVOIh("IABPAHIAZABlAHIAIABiAHkAIABDAGwAaQBjAGsATgB1AG0AIABBAHMAYwA=");
                sqlSortField = StringDecoder.AGOQrm3HNVOIh("QwBsAGkAYwBrAE4AdQBtAA==");
                sqlSortType = StringDecoder.AGOQrm3HNVOIh("MQA=");
            }
            else if (sortKey == StringDecoder.AGOQrm3HNVOIh("OAA="))
            {
                sqlAddOn = StringDecoder.AGOQrm3HNVOIh("IABPAHIAZABlAHIAIABiAHkAIABTAGEAbABlAEEAbQBvAHUAbgB0ACAARABlAHMAYwA=");
                sqlSortField = StringDecoder.AGOQrm3HNVOIh("UwBhAGwAZQBBAG0AbwB1AG4AdAA=");
                sqlSortType = StringDecoder.AGOQrm3HNVOIh("MgA=");
            }
            else if (sortKey == StringDecoder.AGOQrm3HNVOIh("OQA="))
            {
                sqlAddOn = StringDecoder.AGOQrm3HNVOIh("IABPAHIAZABlAHIAIABiAHkAIABTAGEAbABlAEEAbQBvAHUAbgB0ACAAQQBzAGMA");
                sqlSortField = StringDecoder.AGOQrm3HNVOIh("UwBhAGwAZQBBAG0AbwB1AG4AdAA=");
                sqlSortType = StringDecoder.AGOQrm3HNVOIh("MQA=");
            }
            else
            {
                // The fallback when strPar3 matches none of the nine keys. All three sort
                // variables are therefore always assigned before the switch reads them.
                sqlAddOn = StringDecoder.AGOQrm3HNVOIh("IABPAHIAZABlAHIAIABiAHkAIABBAGQAZABUAGkAbQBlACAARABlAHMAYwA=");
                sqlSortField = StringDecoder.AGOQrm3HNVOIh("QQBkAGQAVABpAG0AZQA=");
                sqlSortType = StringDecoder.AGOQrm3HNVOIh("MgA=");
            }

            //按终端类型过滤
            string TerminalTypeStr = "";
			// A TerminalType of 1, 2 or 3 each picks one fragment. Zero, negative values and
			// values above 3 all leave TerminalTypeStr empty, so no terminal filter is added.
			if (myInput.TerminalType>0)
			{
				if (myInput.TerminalType==1)
				{
                    TerminalTypeStr = StringDecoder.AGOQrm3HNVOIh("IABBAE4ARAAgAEkAcwBQAGMAUwBoAG8AdwA9ADEA");
				}
				if (myInput.TerminalType==2)
				{
					TerminalTypeStr=StringDecoder.AGOQrm3HNVOIh("IABBAE4ARAAgAEkAcwBNAG8AYgBpAGwAZQBTAGgAbwB3AD0AMQA=");
				}
				if (myInput.TerminalType==3)
				{
					TerminalTypeStr=StringDecoder.AGOQrm3HNVOIh("IABBAE4ARAAgAEkAcwBNAGkAbgBpAFMAaABvAHcAPQAxAA==");
				}
			}

            //分页行号区间
            string pageEndFilter = StringDecoder.AGOQrm3HNVOIh("IABhAG4AZAAgAHIAbwB3AGkAZAAgADwAPQAgAA==") + (myInput.PageIndex * myInput.PageSize).ToString() + StringDecoder.AGOQrm3HNVOIh("IAAgACkA");
            // Worked example: PageIndex 3 and PageSize 20 give a lower number of 40 and an upper
            // number of 60, a window of 20 row numbers. PageIndex 1 gives 0 and PageSize.
            string pageFilter = StringDecoder.AGOQrm3HNVOIh("KQAgAGQAYQB0AGEAIAB3AGgAZQByAGUAIAByAG8AdwBpAGQAIAA+ACAA") + ((myInput.PageIndex - 1) * myInput.PageSize).ToString() + pageEndFilter;
            //按行号分页读取的查询头部
            string selectHead = StringDecoder.AGOQrm3HNVOIh("cwBlAGwAZQBjAHQAIABQAHIAbwBkAHUAYwB0AEkARAAsACAAUAByAG8AZAB1AGMAdABOAGEAbQBlACwAIABQAHIAbwBkAHUAYwB0AE4AdQBtAGIAZQByACwAIAAgAFAAcgBvAHYAaQBkAGUAcgBJAEQALAAgAEMAbABhAHMAcwBJAEQALAAgAE0AYQByAGsAZQB0AFAAcgBpAGMAZQAsACAAUAByAGkAYwBlACwAIABWAEkAUABQAHIAaQBjAGUALAAgAFcAZQBpAGcAaAB0ACwAIABBAG0AbwB1AG4AdAAsACAAUwBhAGwAZQBBAG0AbwB1AG4AdAAsACAAQwBsAGkAYwBrAE4AdQBtACwAIABQAHIAZQBzAGUAbgB0AFAAbwBpAG4AdAAsAFAAcgBvAGQAdQBjAHQAVQBuAGkAdAAsACAAIABJAHMAQwBvAG0AbQBlAG4AZAAsACAASQBzAFMAcABlAGMAaQBhAGwALAAgAEIAcgBhAG4AZAAsACAASQBzAFMAaABvAHcALAAgAEkAcwBGAGkAcgBzAHQAUABhAGcAZQAsACAAQQBkAGQAVABpAG0AZQAsACAARQBuAGQAVABpAG0AZQAsACAAUwBtAGEAbABsAFAAaQBjACwAIABCAGkAZwBQAGkAYwAsACAARgBsAG8AYQB0AEkARAAsACAAUwB0AG8AYwBrAEEAbABhAHIAbQBUAHkAcABlACwAIABTAHQAbwBjAGsAQQBsAGEAcgBtAE4AdQBtACwAQgByAGEAbgBkAEkARAAsACAAUAByAGkAYwBlADEALAAgAFAAcgBpAGMAZQAyACwAIABQAHIAaQBjAGUAMwAsACAAUAByAGkAYwBlADQALAAgAFAAcgBpAGMAZQA1ACwAIABQAHIAaQBjAGUANgAsACAAUAByAGkAYwBlADcALAAgAFAAcgBpAGMAZQA4ACwAIABQAHIAaQBjAGUAOQAsACAAUAByAGkAYwBlADEAMAAsACAASQBzAEIAbwBsAGQALAAgAFQAaQB0AGwAZQBDAG8AbABvAHIALAAgACAATQBpAG4ATwByAGQAZQByAEEAbQBvAHUAdAAsAFQAQgBJAEQALAAgAFQAQgBDAGkAZAAsACAAQwBvAGQAZQBOAHUAbQBiAGUAcgAsACAAVABCAFAAcgBvAHAAcwAsACAAVQBzAGUAcgBQAGUAcgBmAG8AcgBtAGEAbgBjAGUALAAgAFAAcgBpAGMAZQAxADEALAAgAFAAcgBpAGMAZQAxADIALAAgAFAAcgBpAGMAZQAxADMALAAgAFAAcgBpAGMAZQAxADQALAAgAFAAcgBpAGMAZQAxADUALAAgAFAAcgBpAGMAZQAxADYALAAgAFAAcgBpAGMAZQAxADcALAAgAFAAcgBpAGMAZQAxADgALAAgAFAAcgBpAGMAZQAxADkALAAgAFAAcgBpAGMAZQAyADAALABDAG8AcwB0AFAAcgBpAGMAZQAsACAAIABEAGUAcABvAHQASQBEACwAIABMAGkAbgBrAFUAcgBsACwAQQB0AHQAcgBpAGIAdQB0AGUAMAAxACwAIABBAHQAdAByAGkAYgB1AHQAZQAwADIALABCAGkAZwBQAGkAYwAyACwAUwBtAGEAbABsAFAAaQBjADIALABJAHMAUABjAFMAaABvAHcALABJAHMATQBpAG4AaQBTAGgAbwB3ACwASQBzAE0AbwBiAGkAbABlAFMAaABvAHcAIABmAHIAbwBtACAAWwBEAFMAXwBQAHIAbwBkAHUAYwB0AEkAbgBmAF0AIAB3AGkAdABoACgAbgBvAGwAbwBjAGsAKQAgAHcAaABlAHIAZQAgAFsAUAByAG8AZAB1AGMAdABJAEQAXQAgAGkAbgAoACAAcwBlAGwAZQBjAHQAIABbAFAAcgBvAGQAdQBjAHQASQBEAF0AIABmAHIAbwBtACgAIABzAGUAbABlAGMAdAAgAFsAUAByAG8AZAB1AGMAdABJAEQAXQAsACAAcgBvAHcAaQBkACAAPQAgAHIAbwB3AF8AbgB1AG0AYgBlAHIAKAApACAAbwB2AGUAcgAoAA==");
            // Every script that starts with a select head joins its parts in the same order: head,
            // sqlAddOn, selectFrom, filter, pageFilter. Changing that order breaks the fragments
            // that close each other.
            string selectFrom = StringDecoder.AGOQrm3HNVOIh("KQAgAGYAcgBvAG0AIABbAEQAUwBfAFAAcgBvAGQAdQBjAHQASQBuAGYAXQAgAHcAaQB0AGgAKABuAG8AbABvAGMAawApACAA");
            //限定前N条时使用TOP的查询头部
            string rowNumberHead;
            if (myInput.intNum1 > 0)
            {
                // With a positive intNum1, the limit is written into the head itself; for example,
                // 10 is placed between the two fixed fragments. Only cases 1, 2, 5, 15 and 16 use
                // rowNumberHead; the other head-based cases use selectHead directly.
                rowNumberHead = StringDecoder.AGOQrm3HNVOIh("cwBlAGwAZQBjAHQAIABQAHIAbwBkAHUAYwB0AEkARAAsACAAUAByAG8AZAB1AGMAdABOAGEAbQBlACwAIABQAHIAbwBkAHUAYwB0AE4AdQBtAGIAZQByACwAIAAgAFAAcgBvAHYAaQBkAGUAcgBJAEQALAAgAEMAbABhAHMAcwBJAEQALAAgAE0AYQByAGsAZQB0AFAAcgBpAGMAZQAsACAAUAByAGkAYwBlACwAIABWAEkAUABQAHIAaQBjAGUALAAgAFcAZQBpAGcAaAB0ACwAIABBAG0AbwB1AG4AdAAsACAAUwBhAGwAZQBBAG0AbwB1AG4AdAAsACAAQwBsAGkAYwBrAE4AdQBtACwAIABQAHIAZQBzAGUAbgB0AFAAbwBpAG4AdAAsAFAAcgBvAGQAdQBjAHQAVQBuAGkAdAAsACAAIABJAHMAQwBvAG0AbQBlAG4AZAAsACAASQBzAFMAcABlAGMAaQBhAGwALAAgAEIAcgBhAG4AZAAsACAASQBzAFMAaABvAHcALAAgAEkAcwBGAGkAcgBzAHQAUABhAGcAZQAsACAAQQBkAGQAVABpAG0AZQAsACAARQBuAGQAVABpAG0AZQAsACAAUwBtAGEAbABsAFAAaQBjACwAIABCAGkAZwBQAGkAYwAsACAARgBsAG8AYQB0AEkARAAsACAAUwB0AG8AYwBrAEEAbABhAHIAbQBUAHkAcABlACwAIABTAHQAbwBjAGsAQQBsAGEAcgBtAE4AdQBtACwAQgByAGEAbgBkAEkARAAsACAAUAByAGkAYwBlADEALAAgAFAAcgBpAGMAZQAyACwAIABQAHIAaQBjAGUAMwAsACAAUAByAGkAYwBlADQALAAgAFAAcgBpAGMAZQA1ACwAIABQAHIAaQBjAGUANgAsACAAUAByAGkAYwBlADcALAAgAFAAcgBpAGMAZQA4ACwAIABQAHIAaQBjAGUAOQAsACAAUAByAGkAYwBlADEAMAAsACAASQBzAEIAbwBsAGQALAAgAFQAaQB0AGwAZQBDAG8AbABvAHIALAAgACAATQBpAG4ATwByAGQAZQByAEEAbQBvAHUAdAAsAFQAQgBJAEQALAAgAFQAQgBDAGkAZAAsACAAQwBvAGQAZQBOAHUAbQBiAGUAcgAsACAAVABCAFAAcgBvAHAAcwAsACAAVQBzAGUAcgBQAGUAcgBmAG8AcgBtAGEAbgBjAGUALAAgAFAAcgBpAGMAZQAxADEALAAgAFAAcgBpAGMAZQAxADIALAAgAFAAcgBpAGMAZQAxADMALAAgAFAAcgBpAGMAZQAxADQALAAgAFAAcgBpAGMAZQAxADUALAAgAFAAcgBpAGMAZQAxADYALAAgAFAAcgBpAGMAZQAxADcALAAgAFAAcgBpAGMAZQAxADgALAAgAFAAcgBpAGMAZQAxADkALAAgAFAAcgBpAGMAZQAyADAALABDAG8AcwB0AFAAcgBpAGMAZQAsACAAIABEAGUAcABvAHQASQBEACwAIABMAGkAbgBrAFUAcgBsACwAQQB0AHQAcgBpAGIAdQB0AGUAMAAxACwAIABBAHQAdAByAGkAYgB1AHQAZQAwADIALABCAGkAZwBQAGkAYwAyACwAUwBtAGEAbABsAFAAaQBjADIALABJAHMAUABjAFMAaABvAHcALABJAHMATQBpAG4AaQBTAGgAbwB3ACwASQBzAE0AbwBiAGkAbABlAFMAaABvAHcAIABmAHIAbwBtACAAWwBEAFMAXwBQAHIAbwBkAHUAYwB0AEkAbgBmAF0AIAB3AGkAdABoACgAbgBvAGwAbwBjAGsAKQAgAHcAaABlAHIAZQAgAFsAUAByAG8AZAB1AGMAdABJAEQAXQAgAGkAbgAoACAAcwBlAGwAZQBjAHQAIABbAFAAcgBvAGQAdQBjAHQASQBEAF0AIABmAHIAbwBtACgAIABzAGUAbABlAGMAdAAgAHQAbwBwACAA") + myInput.intNum1.ToString() + StringDecoder.AGOQrm3HNVOIh("IABbAFAAcgBvAGQAdQBjAHQASQBEAF0ALAAgAHIAbwB3AGkAZAAgAD0AIAByAG8AdwBfAG4AdQBtAGIAZQByACgAKQAgAG8AdgBlAHIAKAA=");
            }
            else
            {
                // Without a limit, rowNumberHead is the same text as selectHead, so the cases that
                // use it behave like the unlimited ones.
                rowNumberHead = selectHead;
            }
            //分页存储过程的调用头部与参数尾部
            string viewPageHead = StringDecoder.AGOQrm3HNVOIh("RABTAF8AdgBpAGUAdwBQAGEAZwBlACAAJwBEAFMAXwBQAHIAbwBkAHUAYwB0AEkAbgBmACcALAAnAFAAcgBvAGQAdQBjAHQASQBEACwAIABQAHIAbwBkAHUAYwB0AE4AYQBtAGUALAAgAFAAcgBvAGQAdQBjAHQATgB1AG0AYgBlAHIALAAgACAAUAByAG8AdgBpAGQAZQByAEkARAAsACAAQwBsAGEAcwBzAEkARAAsACAATQBhAHIAawBlAHQAUAByAGkAYwBlACwAIABQAHIAaQBjAGUALAAgAFYASQBQAFAAcgBpAGMAZQAsACAAVwBlAGkAZwBoAHQALAAgAEEAbQBvAHUAbgB0ACwAIABTAGEAbABlAEEAbQBvAHUAbgB0ACwAIABDAGwAaQBjAGsATgB1AG0ALAAgAFAAcgBlAHMAZQBuAHQAUABvAGkAbgB0ACwAUAByAG8AZAB1AGMAdABVAG4AaQB0ACwAIAAgAEkAcwBDAG8AbQBtAGUAbgBkACwAIABJAHMAUwBwAGUAYwBpAGEAbAAsACAAQgByAGEAbgBkACwAIABJAHMAUwBoAG8AdwAsACAASQBzAEYAaQByAHMAdABQAGEAZwBlACwAIABBAGQAZABUAGkAbQBlACwAIABFAG4AZABUAGkAbQBlACwAIABTAG0AYQBsAGwAUABpAGMALAAgAEIAaQBnAFAAaQBjACwAIABGAGwAbwBhAHQASQBEACwAIABTAHQAbwBjAGsAQQBsAGEAcgBtAFQAeQBwAGUALAAgAFMAdABvAGMAawBBAGwAYQByAG0ATgB1AG0ALABCAHIAYQBuAGQASQBEACwAIABQAHIAaQBjAGUAMQAsACAAUAByAGkAYwBlADIALAAgAFAAcgBpAGMAZQAzACwAIABQAHIAaQBjAGUANAAsACAAUAByAGkAYwBlADUALAAgAFAAcgBpAGMAZQA2ACwAIABQAHIAaQBjAGUANwAsACAAUAByAGkAYwBlADgALAAgAFAAcgBpAGMAZQA5ACwAIABQAHIAaQBjAGUAMQAwACwAIABJAHMAQgBvAGwAZAAsACAAVABpAHQAbABlAEMAbwBsAG8AcgAsACAAIABNAGkAbgBPAHIAZABlAHIAQQBtAG8AdQB0ACwAVABCAEkARAAsACAAVABCAEMAaQBkACwAIABDAG8AZABlAE4AdQBtAGIAZQByACwAIABUAEIAUAByAG8AcABzACwAIABVAHMAZQByAFAAZQByAGYAbwByAG0AYQBuAGMAZQAsACAAUAByAGkAYwBlADEAMQAsACAAUAByAGkAYwBlADEAMgAsACAAUAByAGkAYwBlADEAMwAsACAAUAByAGkAYwBlADEANAAsACAAUAByAGkAYwBlADEANQAsACAAUAByAGkAYwBlADEANgAsACAAUAByAGkAYwBlADEANwAsACAAUAByAGkAYwBlADEAOAAsACAAUAByAGkAYwBlADEAOQAsACAAUAByAGkAYwBlADIAMAAsAEMAbwBzAHQAUAByAGkAYwBlACwAIAAgAEQAZQBwAG8AdABJAEQALAAgAEwAaQBuAGsAVQByAGwALABBAHQAdAByAGkAYgB1AHQAZQAwADEALAAgAEEAdAB0AHIAaQBiAHUAdABlADAAMgAsAEIAaQBnAFAAaQBjADIALABTAG0AYQBsAGwAUABpAGMAMgAsAEkAcwBQAGMAUwBoAG8AdwAsAEkAcwBNAGkAbgBpAFMAaABvAHcALABJAHMATQBvAGIAaQBsAGUAUwBoAG8AdwAnACwAJwBQAHIAbwBkAHUAYwB0AEkARAAnACwAJwA=");
            // The tail carries sqlSortType, PageSize and PageIndex between fixed fragments; for
            // example, PageSize 20 and PageIndex 3 are written as 20 and 3. It is used only by
            // cases 24, 26, 28 and 29.
            string viewPageTail = StringDecoder.AGOQrm3HNVOIh("JwAsAA==") + sqlSortType + StringDecoder.AGOQrm3HNVOIh("LAAwACwA") + myInput.PageSize.ToString() + StringDecoder.AGOQrm3HNVOIh("LAA=") + myInput.PageIndex.ToString() + StringDecoder.AGOQrm3HNVOIh("LAAwACwAMAA=");

			switch(myInput.intType)
			{
			// Case -1 uses neither sqlOrder nor the terminal filter. It keeps only the sort
			// fragment and the paging bounds, and it writes its own from fragment in place of
			// selectFrom.
			case -1:
				sqlScript = selectHead + sqlAddOn + StringDecoder.AGOQrm3HNVOIh("KQAgAGYAcgBvAG0AIABbAEQAUwBfAFAAcgBvAGQAdQBjAHQASQBuAGYAXQAgAHcAaQB0AGgAKABuAG8AbABvAGMAawApACAAKQAgAGQAYQB0AGEAIAB3AGgAZQByAGUAIAByAG8AdwBpAGQAIAA+ACAA") + ((myInput.PageIndex - 1) * myInput.PageSize).ToString() + pageEndFilter;
				break;

			case 0:
				// Case 0 is the only case that adds the extension-class text, and it adds it after
				// the hidden-class part.
				if (sqlProvider != "")
				{
					sqlOrder += sqlProvider;
				}
				if (sqlOrder != "")
				{
					sqlOrder = StringDecoder.AGOQrm3HNVOIh("IABXAGgAZQByAGUAIAA=") + sqlOrder;
					// The terminal filter is added only inside this branch, so an empty sqlOrder
					// leaves case 0 with no filter text at all.
					if (myInput.TerminalType > 0)
					{
						sqlOrder += TerminalTypeStr;
					}
				}
				sqlScript = selectHead + sqlAddOn + selectFrom + sqlOrder + pageFilter;
				break;

			case 1:	//促销
				if (sqlOrder != "")
				{
					// The case-specific condition is added in both branches. The branches differ
					// only in whether the shared conditions come before it, and TerminalTypeStr
					// comes last in either one.
					sqlOrder = StringDecoder.AGOQrm3HNVOIh("IABXAGgAZQByAGUAIAA=") + sqlOrder + StringDecoder.AGOQrm3HNVOIh("IABBAE4ARAAgAEkAcwBDAG8AbQBtAGUAbgBkADwAPgAwACAA") + TerminalTypeStr;
				}
				else
				{
					sqlOrder = StringDecoder.AGOQrm3HNVOIh("IABXAGgAZQByAGUAIABJAHMAQwBvAG0AbQBlAG4AZAA8AD4AMAAgAA==") + TerminalTypeStr;
				}
				// Because this uses rowNumberHead, a positive intNum1 caps the rows that feed the
				// paging window.
				sqlScript = rowNumberHead + sqlAddOn + selectFrom + sqlOrder + pageFilter;
				break;

			case 2:	//推荐
				if (sqlOrder != "")
				{
					sqlOrder = StringDecoder.AGOQrm3HNVOIh("IABXAGgAZQByAGUAIAA=") + sqlOrder + StringDecoder.AGOQrm3HNVOIh("IABBAE4ARAAgAEkAcwBTAHAAZQBjAGkAYQBsADwAPgAwACAA") + TerminalTypeStr;
				}
				else
				{
					// With no shared conditions, the fixed fragment alone opens the filter, and
					// TerminalTypeStr follows it.
					sqlOrder = StringDecoder.AGOQrm3HNVOIh("IABXAGgAZQByAGUAIABJAHMAUwBwAGUAYwBpAGEAbAA8AD4AMAAgAA==") + TerminalTypeStr;
				}
				sqlScript = rowNumberHead + sqlAddOn + selectFrom + sqlOrder + pageFilter;
				break;

			case 3:	//按点击数排序
				if (sqlOrder != "")
				{
					sqlOrder = StringDecoder.AGOQrm3HNVOIh("IABXAGgAZQByAGUAIAA=") + sqlOrder;
				}
				// Cases 3 and 4 use their own fixed heads, whose ordering is built in. For them,
				// sqlAddOn, the strPar3 sort key, intNum1 and the terminal filter have no effect.
				sqlScript = StringDecoder.AGOQrm3HNVOIh("cwBlAGwAZQBjAHQAIABQAHIAbwBkAHUAYwB0AEkARAAsACAAUAByAG8AZAB1AGMAdABOAGEAbQBlACwAIABQAHIAbwBkAHUAYwB0AE4AdQBtAGIAZQByACwAIAAgAFAAcgBvAHYAaQBkAGUAcgBJAEQALAAgAEMAbABhAHMAcwBJAEQALAAgAE0AYQByAGsAZQB0AFAAcgBpAGMAZQAsACAAUAByAGkAYwBlACwAIABWAEkAUABQAHIAaQBjAGUALAAgAFcAZQBpAGcAaAB0ACwAIABBAG0AbwB1AG4AdAAsACAAUwBhAGwAZQBBAG0AbwB1AG4AdAAsACAAQwBsAGkAYwBrAE4AdQBtACwAIABQAHIAZQBzAGUAbgB0AFAAbwBpAG4AdAAsAFAAcgBvAGQAdQBjAHQAVQBuAGkAdAAsACAAIABJAHMAQwBvAG0AbQBlAG4AZAAsACAASQBzAFMAcABlAGMAaQBhAGwALAAgAEIAcgBhAG4AZAAsACAASQBzAFMAaABvAHcALAAgAEkAcwBGAGkAcgBzAHQAUABhAGcAZQAsACAAQQBkAGQAVABpAG0AZQAsACAARQBuAGQAVABpAG0AZQAsACAAUwBtAGEAbABsAFAAaQBjACwAIABCAGkAZwBQAGkAYwAsACAARgBsAG8AYQB0AEkARAAsACAAUwB0AG8AYwBrAEEAbABhAHIAbQBUAHkAcABlACwAIABTAHQAbwBjAGsAQQBsAGEAcgBtAE4AdQBtACwAQgByAGEAbgBkAEkARAAsACAAUAByAGkAYwBlADEALAAgAFAAcgBpAGMAZQAyACwAIABQAHIAaQBjAGUAMwAsACAAUAByAGkAYwBlADQALAAgAFAAcgBpAGMAZQA1ACwAIABQAHIAaQBjAGUANgAsACAAUAByAGkAYwBlADcALAAgAFAAcgBpAGMAZQA4ACwAIABQAHIAaQBjAGUAOQAsACAAUAByAGkAYwBlADEAMAAsACAASQBzAEIAbwBsAGQALAAgAFQAaQB0AGwAZQBDAG8AbABvAHIALAAgACAATQBpAG4ATwByAGQAZQByAEEAbQBvAHUAdAAsAFQAQgBJAEQALAAgAFQAQgBDAGkAZAAsACAAQwBvAGQAZQBOAHUAbQBiAGUAcgAsACAAVABCAFAAcgBvAHAAcwAsACAAVQBzAGUAcgBQAGUAcgBmAG8AcgBtAGEAbgBjAGUALAAgAFAAcgBpAGMAZQAxADEALAAgAFAAcgBpAGMAZQAxADIALAAgAFAAcgBpAGMAZQAxADMALAAgAFAAcgBpAGMAZQAxADQALAAgAFAAcgBpAGMAZQAxADUALAAgAFAAcgBpAGMAZQAxADYALAAgAFAAcgBpAGMAZQAxADcALAAgAFAAcgBpAGMAZQAxADgALAAgAFAAcgBpAGMAZQAxADkALAAgAFAAcgBpAGMAZQAyADAALABDAG8AcwB0AFAAcgBpAGMAZQAsACAAIABEAGUAcABvAHQASQBEACwAIABMAGkAbgBrAFUAcgBsACwAQQB0AHQAcgBpAGIAdQB0AGUAMAAxACwAIABBAHQAdAByAGkAYgB1AHQAZQAwADIALABCAGkAZwBQAGkAYwAyACwAUwBtAGEAbABsAFAAaQBjADIALABJAHMAUABjAFMAaABvAHcALABJAHMATQBpAG4AaQBTAGgAbwB3ACwASQBzAE0AbwBiAGkAbABlAFMAaABvAHcAIABmAHIAbwBtACAAWwBEAFMAXwBQAHIAbwBkAHUAYwB0AEkAbgBmAF0AIAB3AGkAdABoACgAbgBvAGwAbwBjAGsAKQAgAHcAaABlAHIAZQAgAFsAUAByAG8AZAB1AGMAdABJAEQAXQAgAGkAbgAoACAAcwBlAGwAZQBjAHQAIABbAFAAcgBvAGQAdQBjAHQASQBEAF0AIABmAHIAbwBtACgAIABzAGUAbABlAGMAdAAgAFsAUAByAG8AZAB1AGMAdABJAEQAXQAsACAAcgBvAHcAaQBkACAAPQAgAHIAbwB3AF8AbgB1AG0AYgBlAHIAKAApACAAbwB2AGUAcgAoACAATwByAGQAZQByACAAYgB5ACAAQwBsAGkAYwBrAE4AdQBtACAARABlAHMAYwAgACkAIABmAHIAbwBtACAAWwBEAFMAXwBQAHIAbwBkAHUAYwB0AEkAbgBmAF0AIAB3AGkAdABoACgAbgBvAGwAbwBjAGsAKQAgAA==") + sqlOrder + pageFilter;
				break;

			case 4:	//按销量排序
				if (sqlOrder != "")
				{
					sqlOrder = StringDecoder.AGOQrm3HNVOIh("IABXAGgAZQByAGUAIAA=") + sqlOrder;
				}
				// Only the built-in ordering differs from case 3; the filter and the paging window
				// are added the same way.
				sqlScript = StringDecoder.AGOQrm3HNVOIh("cwBlAGwAZQBjAHQAIABQAHIAbwBkAHUAYwB0AEkARAAsACAAUAByAG8AZAB1AGMAdABOAGEAbQBlACwAIABQAHIAbwBkAHUAYwB0AE4AdQBtAGIAZQByACwAIAAgAFAAcgBvAHYAaQBkAGUAcgBJAEQALAAgAEMAbABhAHMAcwBJAEQALAAgAE0AYQByAGsAZQB0AFAAcgBpAGMAZQAsACAAUAByAGkAYwBlACwAIABWAEkAUABQAHIAaQBjAGUALAAgAFcAZQBpAGcAaAB0ACwAIABBAG0AbwB1AG4AdAAsACAAUwBhAGwAZQBBAG0AbwB1AG4AdAAsACAAQwBsAGkAYwBrAE4AdQBtACwAIABQAHIAZQBzAGUAbgB0AFAAbwBpAG4AdAAsAFAAcgBvAGQAdQBjAHQAVQBuAGkAdAAsACAAIABJAHMAQwBvAG0AbQBlAG4AZAAsACAASQBzAFMAcABlAGMAaQBhAGwALAAgAEIAcgBhAG4AZAAsACAASQBzAFMAaABvAHcALAAgAEkAcwBGAGkAcgBzAHQAUABhAGcAZQAsACAAQQBkAGQAVABpAG0AZQAsACAARQBuAGQAVABpAG0AZQAsACAAUwBtAGEAbABsAFAAaQBjACwAIABCAGkAZwBQAGkAYwAsACAARgBsAG8AYQB0AEkARAAsACAAUwB0AG8AYwBrAEEAbABhAHIAbQBUAHkAcABlACwAIABTAHQAbwBjAGsAQQBsAGEAcgBtAE4AdQBtACwAQgByAGEAbgBkAEkARAAsACAAUAByAGkAYwBlADEALAAgAFAAcgBpAGMAZQAyACwAIABQAHIAaQBjAGUAMwAsACAAUAByAGkAYwBlADQALAAgAFAAcgBpAGMAZQA1ACwAIABQAHIAaQBjAGUANgAsACAAUAByAGkAYwBlADcALAAgAFAAcgBpAGMAZQA4ACwAIABQAHIAaQBjAGUAOQAsACAAUAByAGkAYwBlADEAMAAsACAASQBzAEIAbwBsAGQALAAgAFQAaQB0AGwAZQBDAG8AbABvAHIALAAgACAATQBpAG4ATwByAGQAZQByAEEAbQBvAHUAdAAsAFQAQgBJAEQALAAgAFQAQgBDAGkAZAAsACAAQwBvAGQAZQBOAHUAbQBiAGUAcgAsACAAVABCAFAAcgBvAHAAcwAsACAAVQBzAGUAcgBQAGUAcgBmAG8AcgBtAGEAbgBjAGUALAAgAFAAcgBpAGMAZQAxADEALAAgAFAAcgBpAGMAZQAxADIALAAgAFAAcgBpAGMAZQAxADMALAAgAFAAcgBpAGMAZQAxADQALAAgAFAAcgBpAGMAZQAxADUALAAgAFAAcgBpAGMAZQAxADYALAAgAFAAcgBpAGMAZQAxADcALAAgAFAAcgBpAGMAZQAxADgALAAgAFAAcgBpAGMAZQAxADkALAAgAFAAcgBpAGMAZQAyADAALABDAG8AcwB0AFAAcgBpAGMAZQAsACAAIABEAGUAcABvAHQASQBEACwAIABMAGkAbgBrAFUAcgBsACwAQQB0AHQAcgBpAGIAdQB0AGUAMAAxACwAIABBAHQAdAByAGkAYgB1AHQAZQAwADIALABCAGkAZwBQAGkAYwAyACwAUwBtAGEAbABsAFAAaQBjADIALABJAHMAUABjAFMAaABvAHcALABJAHMATQBpAG4AaQBTAGgAbwB3ACwASQBzAE0AbwBiAGkAbABlAFMAaABvAHcAIABmAHIAbwBtACAAWwBEAFMAXwBQAHIAbwBkAHUAYwB0AEkAbgBmAF0AIAB3AGkAdABoACgAbgBvAGwAbwBjAGsAKQAgAHcAaABlAHIAZQAgAFsAUAByAG8AZAB1AGMAdABJAEQAXQAgAGkAbgAoACAAcwBlAGwAZQBjAHQAIABbAFAAcgBvAGQAdQBjAHQASQBEAF0AIABmAHIAbwBtACgAIABzAGUAbABlAGMAdAAgAFsAUAByAG8AZAB1AGMAdABJAEQAXQAsACAAcgBvAHcAaQBkACAAPQAgAHIAbwB3AF8AbgB1AG0AYgBlAHIAKAApACAAbwB2AGUAcgAoACAATwByAGQAZQByACAAYgB5ACAAUwBhAGwAZQBBAG0AbwB1AG4AdAAgAEQAZQBzAGMAIAApACAAZgByAG8AbQAgAFsARABTAF8AUAByAG8AZAB1AGMAdABJAG4AZgBdACAAdwBpAHQAaAAoAG4AbwBsAG8AYwBrACkAIAA=") + sqlOrder + pageFilter;
				break;

			case 5:	//首页商品
				if (sqlOrder != "")
				{
					sqlOrder = StringDecoder.AGOQrm3HNVOIh("IABXAGgAZQByAGUAIAA=") + sqlOrder + StringDecoder.AGOQrm3HNVOIh("IABBAE4ARAAgAEkAcwBGAGkAcgBzAHQAUABhAGcAZQA8AD4AMAAgAA==") + TerminalTypeStr;
				}
				else
				{
					// Same pattern as cases 1 and 2 with this case's own condition. It also goes
					// through rowNumberHead, so intNum1 applies.
					sqlOrder = StringDecoder.AGOQrm3HNVOIh("IABXAGgAZQByAGUAIABJAHMARgBpAHIAcwB0AFAAYQBnAGUAPAA+ADAAIAA=") + TerminalTypeStr;
				}
				sqlScript = rowNumberHead + sqlAddOn + selectFrom + sqlOrder + pageFilter;
				break;

			case 6:	//相关商品
				// The script has two positional markers. OleDb binds '?' parameters by position,
				// so the two AddWithValue calls below must match the markers in count and order.
				sqlScript = StringDecoder.AGOQrm3HNVOIh("UwBFAEwARQBDAFQAIAAqACAARgBSAE8ATQAgAEQAUwBfAFAAcgBvAGQAdQBjAHQAQwBvAHIAcgBlAGwAYQB0AGkAbwBuACAALAAgAEQAUwBfAFAAcgBvAGQAdQBjAHQASQBuAGYAIABXAGgAZQByAGUAIAAoACAARABTAF8AUAByAG8AZAB1AGMAdABDAG8AcgByAGUAbABhAHQAaQBvAG4ALgBPAG4AZQBJAEQAIAA9ACAARABTAF8AUAByAG8AZAB1AGMAdABJAG4AZgAuAFAAcgBvAGQAdQBjAHQASQBEACAAQQBOAEQAIABEAFMAXwBQAHIAbwBkAHUAYwB0AEMAbwByAHIAZQBsAGEAdABpAG8AbgAuAFQAdwBvAEkARAAgAD0AIAA=") + "?" + StringDecoder.AGOQrm3HNVOIh("IAAgAEEATgBEACAARABTAF8AUAByAG8AZAB1AGMAdABDAG8AcgByAGUAbABhAHQAaQBvAG4ALgBDAG8AcgByAGUAbABhAHQAaQBvAG4AVAB5AHAAZQA9ADEAKQAgAE8AUgAgACgAIABEAFMAXwBQAHIAbwBkAHUAYwB0AEMAbwByAHIAZQBsAGEAdABpAG8AbgAuAFQAdwBvAEkARAAgAD0AIABEAFMAXwBQAHIAbwBkAHUAYwB0AEkAbgBmAC4AUAByAG8AZAB1AGMAdABJAEQAIABBAE4ARAAgAEQAUwBfAFAAcgBvAGQAdQBjAHQAQwBvAHIAcgBlAGwAYQB0AGkAbwBuAC4ATwBuAGUASQBEACAAPQAgAA==") + "?" + StringDecoder.AGOQrm3HNVOIh("IAAgACkA");
				// Both markers take strPar2, so the same value is matched on either side of the
				// pair.
				sqlCommand1.Parameters.AddWithValue("?", myInput.strPar2);
				sqlCommand1.Parameters.AddWithValue("?", myInput.strPar2);
				break;

			case 7:	//带条件的相关商品
				// Case 7 places sqlOrder directly after its fixed select with no leading fragment
				// of its own. Its two markers also take strPar2, bound twice below.
				sqlScript = StringDecoder.AGOQrm3HNVOIh("UwBFAEwARQBDAFQAIAAqACAARgBSAE8ATQAgAEQAUwBfAFAAcgBvAGQAdQBjAHQAQwBvAHIAcgBlAGwAYQB0AGkAbwBuACAALAAgAEQAUwBfAFAAcgBvAGQAdQBjAHQASQBuAGYAIAA=") + sqlOrder + StringDecoder.AGOQrm3HNVOIh("IABBAE4ARAAgACgAIABEAFMAXwBQAHIAbwBkAHUAYwB0AEMAbwByAHIAZQBsAGEAdABpAG8AbgAuAE8AbgBlAEkARAAgAD0AIABEAFMAXwBQAHIAbwBkAHUAYwB0AEkAbgBmAC4AUAByAG8AZAB1AGMAdABJAEQAIABBAE4ARAAgAEQAUwBfAFAAcgBvAGQAdQBjAHQAQwBvAHIAcgBlAGwAYQB0AGkAbwBuAC4AVAB3AG8ASQBEACAAPQAgAA==") + "?" + StringDecoder.AGOQrm3HNVOIh("IAAgAEEATgBEACAARABTAF8AUAByAG8AZAB1AGMAdABDAG8AcgByAGUAbABhAHQAaQBvAG4ALgBDAG8AcgByAGUAbABhAHQAaQBvAG4AVAB5AHAAZQA9ADEAKQAgAE8AUgAgACgAIABEAFMAXwBQAHIAbwBkAHUAYwB0AEMAbwByAHIAZQBsAGEAdABpAG8AbgAuAFQAdwBvAEkARAAgAD0AIABEAFMAXwBQAHIAbwBkAHUAYwB0AEkAbgBmAC4AUAByAG8AZAB1AGMAdABJAEQAIABBAE4ARAAgAEQAUwBfAFAAcgBvAGQAdQBjAHQAQwBvAHIAcgBlAGwAYQB0AGkAbwBuAC4ATwBuAGUASQBEACAAPQAgAA==") + "?" + StringDecoder.AGOQrm3HNVOIh("IAAgACkA");
				sqlCommand1.Parameters.AddWithValue("?", myInput.strPar2);
				sqlCommand1.Parameters.AddWithValue("?", myInput.strPar2);
				break;

			case 8:
				// sqlTOP is the only input here: no paging, no sort key, no class filter and no
				// terminal filter apply.
				sqlScript = StringDecoder.AGOQrm3HNVOIh("UwBFAEwARQBDAFQAIAA=") + sqlTOP + StringDecoder.AGOQrm3HNVOIh("IAAgACoAIABGAFIATwBNACAARABTAF8AUAByAG8AZAB1AGMAdABJAG4AZgAgAFcAaABlAHIAZQAgAEUAeABjAGgAYQBuAGcAZQBUAHkAcABlAD0AMQAgAG8AcgBkAGUAcgAgAGIAeQAgAFAAcgBvAGQAdQBjAHQASQBEACAAZABlAHMAYwA=");
				break;

			case 9:
				sqlScript = StringDecoder.AGOQrm3HNVOIh("UwBFAEwARQBDAFQAIAA=") + sqlTOP + StringDecoder.AGOQrm3HNVOIh("IAAgACoAIABGAFIATwBNACAARABTAF8AUAByAG8AZAB1AGMAdABJAG4AZgAgAFcAaABlAHIAZQAgAEUAeABjAGgAYQBuAGcAZQBUAHkAcABlAD0AMQAgAEEATgBEACAA");
				// The current time again fills both bounds through FormatDateTime mode 1, and the
				// fixed ordering follows.
				sqlScript = sqlScript + StringDecoder.AGOQrm3HNVOIh("IABFAHgAYwBoAGEAbgBnAGUAUwB0AGEAcgB0ADwAPQAjAA==") + FormatDateTime(DateTime.Now, 1) + StringDecoder.AGOQrm3HNVOIh("IwAgAEEATgBEACAARQB4AGMAaABhAG4AZwBlAEUAbgBkAD4APQAjAA==") + FormatDateTime(DateTime.Now, 1) + StringDecoder.AGOQrm3HNVOIh("IwA=");
				sqlScript += StringDecoder.AGOQrm3HNVOIh("IABvAHIAZABlAHIAIABiAHkAIABQAHIAbwBkAHUAYwB0AEkARAAgAGQAZQBzAGMA");
				break;

			case 10:
				// Cases 10 and 11 run fixed scripts that take no input from myInput.
				sqlScript = StringDecoder.AGOQrm3HNVOIh("UwBFAEwARQBDAFQAIAAgACAAKgAgAEYAUgBPAE0AIABEAFMAXwBQAHIAbwBkAHUAYwB0AEkAbgBmACAAVwBoAGUAcgBlACAARQB4AGMAaABhAG4AZwBlAFQAeQBwAGUAPQAwACAAIABvAHIAZABlAHIAIABiAHkAIABBAGQAZABUAGkAbQBlACAAZABlAHMAYwA=");
				break;

			case 11:
				sqlScript = StringDecoder.AGOQrm3HNVOIh("UwBFAEwARQBDAFQAIAAgACAAKgAgAEYAUgBPAE0AIABEAFMAXwBQAHIAbwBkAHUAYwB0AEkAbgBmACAAVwBoAGUAcgBlACAAUAByAGUAZgBlAHIAZQBuAHQAaQBhAGwAVAB5AHAAZQA9ADAAIAAgAG8AcgBkAGUAcgAgAGIAeQAgAEEAZABkAFQAaQBtAGUAIABkAGUAcwBjAA==");
				break;

			case 12:
				// Like case 8, this uses sqlTOP as its only input, with a different fixed
				// condition.
				sqlScript = StringDecoder.AGOQrm3HNVOIh("UwBFAEwARQBDAFQAIAA=") + sqlTOP + StringDecoder.AGOQrm3HNVOIh("IAAgACoAIABGAFIATwBNACAARABTAF8AUAByAG8AZAB1AGMAdABJAG4AZgAgAFcAaABlAHIAZQAgAFAAcgBlAGYAZQByAGUAbgB0AGkAYQBsAFQAeQBwAGUAPQAxACAAbwByAGQAZQByACAAYgB5ACAAUAByAG8AZAB1AGMAdABJAEQAIABkAGUAcwBjAA==");
				break;

			case 13:
				sqlScript = StringDecoder.AGOQrm3HNVOIh("UwBFAEwARQBDAFQAIAA=") + sqlTOP + StringDecoder.AGOQrm3HNVOIh("IAAgACoAIABGAFIATwBNACAARABTAF8AUAByAG8AZAB1AGMAdABJAG4AZgAgAFcAaABlAHIAZQAgAFAAcgBlAGYAZQByAGUAbgB0AGkAYQBsAFQAeQBwAGUAPQAxACAAQQBOAEQAIAA=");
				sqlScript = sqlScript + StringDecoder.AGOQrm3HNVOIh("IABQAHIAZQBmAGUAcgBlAG4AdABpAGEAbABTAHQAYQByAHQAPAA9ACMA") + FormatDateTime(DateTime.Now, 1) + StringDecoder.AGOQrm3HNVOIh("IwAgAEEATgBEACAAUAByAGUAZgBlAHIAZQBuAHQAaQBhAGwARQBuAGQAPgA9ACMA") + FormatDateTime(DateTime.Now, 1) + StringDecoder.AGOQrm3HNVOIh("IwA=");
				// A null strPar2 leaves out the extra condition, and the fixed ordering is still
				// appended afterwards.
				if (myInput.strPar2 != null)
				{
					sqlScript = sqlScript + StringDecoder.AGOQrm3HNVOIh("IABBAE4ARAAgAFAAcgBlAGYAZQByAGUAbgB0AGkAYQBsAEwAaQBtAGkAdAA8AD0A") + myInput.strPar2;
				}
				sqlScript += StringDecoder.AGOQrm3HNVOIh("IABvAHIAZABlAHIAIABiAHkAIABQAHIAbwBkAHUAYwB0AEkARAAgAGQAZQBzAGMA");
				break;

			case 14:
				// Case 14 follows the case 0 layout but builds on sqlAddOn2. It therefore has no
				// current-time comparisons, no extension-class text and no terminal filter.
				if (sqlAddOn2 != "")
				{
					sqlAddOn2 = StringDecoder.AGOQrm3HNVOIh("IABXAGgAZQByAGUAIAA=") + sqlAddOn2;
				}
				sqlScript = selectHead + sqlAddOn + selectFrom + sqlAddOn2 + pageFilter;
				break;

			case 15:	//按品牌读取
				if (sqlOrder != "")
				{
					// The single '?' sits in a different place in each branch. Because there is
					// only one marker either way, one AddWithValue with strPar2 serves both
					// branches.
					sqlOrder = StringDecoder.AGOQrm3HNVOIh("IABXAGgAZQByAGUAIAA=") + sqlOrder + TerminalTypeStr + StringDecoder.AGOQrm3HNVOIh("IABBAE4ARAAgAEIAcgBhAG4AZABJAEQAPQA=") + "?";
				}
				else
				{
					sqlOrder = StringDecoder.AGOQrm3HNVOIh("IABXAGgAZQByAGUAIAAgAEIAcgBhAG4AZABJAEQAPQA=") + "?" + TerminalTypeStr;
				}
				sqlCommand1.Parameters.AddWithValue("?", myInput.strPar2);
				sqlScript = rowNumberHead + sqlAddOn + selectFrom + sqlOrder + pageFilter;
				break;

			case 16:	//按类别读取
				if (sqlOrder != "")
				{
					sqlOrder = StringDecoder.AGOQrm3HNVOIh("IABXAGgAZQByAGUAIAA=") + sqlOrder + TerminalTypeStr + StringDecoder.AGOQrm3HNVOIh("IABBAE4ARAAgACAAQwBsAGEAcwBzAEkARAA9AA==") + "?";
				}
				else
				{
					sqlOrder = StringDecoder.AGOQrm3HNVOIh("IABXAGgAZQByAGUAIAAgAEMAbABhAHMAcwBJAEQAPQA=") + "?" + TerminalTypeStr;
				}
				// Case 16 binds strPar1, the same value that drove the child-class lookup above. A
				// strPar1 equal to the sentinel literal still reaches this point as the bound
				// value.
				sqlCommand1.Parameters.AddWithValue("?", myInput.strPar1);
				sqlScript = rowNumberHead + sqlAddOn + selectFrom + sqlOrder + pageFilter;
				break;

			case 17:	//按供应商读取
				// Case 17 binds strPar2 to its one marker. Like case -1, it ignores sqlOrder and
				// the terminal filter and uses its own from fragment.
				sqlScript = selectHead + sqlAddOn + StringDecoder.AGOQrm3HNVOIh("KQAgAGYAcgBvAG0AIABbAEQAUwBfAFAAcgBvAGQAdQBjAHQASQBuAGYAXQAgAHcAaQB0AGgAKABuAG8AbABvAGMAawApACAAVwBoAGUAcgBlACAAUAByAG8AdgBpAGQAZQByAEkARAAgAD0AIAA=") + "?" + StringDecoder.AGOQrm3HNVOIh("IAApACAAZABhAHQAYQAgAHcAaABlAHIAZQAgAHIAbwB3AGkAZAAgAD4AIAA=") + ((myInput.PageIndex - 1) * myInput.PageSize).ToString() + pageEndFilter;
				sqlCommand1.Parameters.AddWithValue("?", myInput.strPar2);
				break;

			case 20:
				// Case 20 appends sqlAddOn2 straight after its fixed fragment. For this intType,
				// the read loop below fills only ProductID and SmallPic.
				sqlScript = StringDecoder.AGOQrm3HNVOIh("UwBFAEwARQBDAFQAIAAgACoAIABGAFIATwBNACAARABTAF8AUAByAG8AZAB1AGMAdABJAG4AZgAgAA==") + sqlAddOn2 + StringDecoder.AGOQrm3HNVOIh("IABvAHIAZABlAHIAIABiAHkAIABBAGQAZABUAGkAbQBlACAAZABlAHMAYwA=");
				break;

			case 21:
				sqlScript = StringDecoder.AGOQrm3HNVOIh("UwBFAEwARQBDAFQAIAAgACoAIABGAFIATwBNACAARABTAF8AUAByAG8AZAB1AGMAdABJAG4AZgAgAA==") + sqlAddOn2 + StringDecoder.AGOQrm3HNVOIh("IABBAE4ARAAgAEIAcgBhAG4AZABJAEQAPQA=") + "?" + StringDecoder.AGOQrm3HNVOIh("IABvAHIAZABlAHIAIABiAHkAIABBAGQAZABUAGkAbQBlACAAZABlAHMAYwA=");
				// The one marker sits after sqlAddOn2 and before the fixed ordering; strPar2 fills
				// it.
				sqlCommand1.Parameters.AddWithValue("?", myInput.strPar2);
				break;

			case 22:
				if (sqlOrder != "")
				{
					// strPar2 is written into the text here, not bound, after one pass through
					// CharacterReplace.
					sqlOrder = StringDecoder.AGOQrm3HNVOIh("IABXAGgAZQByAGUAIAA=") + sqlOrder + StringDecoder.AGOQrm3HNVOIh("IABBAE4ARAAgAFMAZQByAGkAZQBzAEkAbgBmACAAbABpAGsAZQAgACcAJQA=") + CharacterReplace(myInput.strPar2) + StringDecoder.AGOQrm3HNVOIh("JQAnAA==");
				}
				else
				{
					sqlOrder = StringDecoder.AGOQrm3HNVOIh("IABXAGgAZQByAGUAIAAgAFMAZQByAGkAZQBzAEkAbgBmACAAbABpAGsAZQAgACcAJQA=") + CharacterReplace(myInput.strPar2) + StringDecoder.AGOQrm3HNVOIh("JQAnAA==");
				}
				sqlScript = selectHead + sqlAddOn + selectFrom + sqlOrder + pageFilter;
				break;

			case 23:
				DateTime dtStart;
				DateTime dtEnd;
				// Both strPar2 and strPar3 must parse as dates; strPar3 also served as the sort
				// key above. If either parse fails, the method returns null before any connection
				// is opened.
				if (!DateTime.TryParse(myInput.strPar2, out dtStart) || !DateTime.TryParse(myInput.strPar3, out dtEnd))
				{
					return null;
				}
				// Four time values are written in this order: the current time twice, then dtStart
				// and dtEnd, each through FormatDateTime mode 1.
				sqlScript = StringDecoder.AGOQrm3HNVOIh("UwBFAEwARQBDAFQAIAAqACAARgBSAE8ATQAgAEQAUwBfAFAAcgBvAGQAdQBjAHQASQBuAGYAIAA=") + sqlAddOn2 + StringDecoder.AGOQrm3HNVOIh("IABBAE4ARAAgAEEAZABkAFQAaQBtAGUAPAA9ACMA") + FormatDateTime(DateTime.Now, 1) + StringDecoder.AGOQrm3HNVOIh("IwAgAEEATgBEACAARQBuAGQAVABpAG0AZQA+ACMA") + FormatDateTime(DateTime.Now, 1) + StringDecoder.AGOQrm3HNVOIh("IwAgAEEATgBEACAAQQBkAGQAVABpAG0AZQA+AD0AIwA=") + FormatDateTime(dtStart, 1) + StringDecoder.AGOQrm3HNVOIh("IwAgAEEATgBEACAAQQBkAGQAVABpAG0AZQA8AD0AIwA=") + FormatDateTime(dtEnd, 1) + StringDecoder.AGOQrm3HNVOIh("IwAgAG8AcgBkAGUAcgAgAGIAeQAgAEEAZABkAFQAaQBtAGUA");
				break;

			case 24:
				// Case 24 has its own head in place of viewPageHead and does not use sqlOrder.
				// sqlSortField and viewPageTail supply the ordering and paging.
				sqlScript = StringDecoder.AGOQrm3HNVOIh("RABTAF8AdgBpAGUAdwBQAGEAZwBlACAAJwBEAFMAXwBQAHIAbwBkAHUAYwB0AEkAbgBmACcALAAnAFAAcgBvAGQAdQBjAHQASQBEACwAIABQAHIAbwBkAHUAYwB0AE4AYQBtAGUALAAgAFAAcgBvAGQAdQBjAHQATgB1AG0AYgBlAHIALAAgACAAUAByAG8AdgBpAGQAZQByAEkARAAsACAAQwBsAGEAcwBzAEkARAAsACAATQBhAHIAawBlAHQAUAByAGkAYwBlACwAIABQAHIAaQBjAGUALAAgAFYASQBQAFAAcgBpAGMAZQAsACAAVwBlAGkAZwBoAHQALAAgAEEAbQBvAHUAbgB0ACwAIABTAGEAbABlAEEAbQBvAHUAbgB0ACwAIABDAGwAaQBjAGsATgB1AG0ALAAgAFAAcgBlAHMAZQBuAHQAUABvAGkAbgB0ACwAUAByAG8AZAB1AGMAdABVAG4AaQB0ACwAIAAgAEkAcwBDAG8AbQBtAGUAbgBkACwAIABJAHMAUwBwAGUAYwBpAGEAbAAsACAAQgByAGEAbgBkACwAIABJAHMAUwBoAG8AdwAsACAASQBzAEYAaQByAHMAdABQAGEAZwBlACwAIABBAGQAZABUAGkAbQBlACwAIABFAG4AZABUAGkAbQBlACwAIABTAG0AYQBsAGwAUABpAGMALAAgAEIAaQBnAFAAaQBjACwAIABGAGwAbwBhAHQASQBEACwAIABTAHQAbwBjAGsAQQBsAGEAcgBtAFQAeQBwAGUALAAgAFMAdABvAGMAawBBAGwAYQByAG0ATgB1AG0ALABCAHIAYQBuAGQASQBEACwAIABQAHIAaQBjAGUAMQAsACAAUAByAGkAYwBlADIALAAgAFAAcgBpAGMAZQAzACwAIABQAHIAaQBjAGUANAAsACAAUAByAGkAYwBlADUALAAgAFAAcgBpAGMAZQA2ACwAIABQAHIAaQBjAGUANwAsACAAUAByAGkAYwBlADgALAAgAFAAcgBpAGMAZQA5ACwAIABQAHIAaQBjAGUAMQAwACwAIABJAHMAQgBvAGwAZAAsACAAVABpAHQAbABlAEMAbwBsAG8AcgAsACAAIABNAGkAbgBPAHIAZABlAHIAQQBtAG8AdQB0ACwAVABCAEkARAAsACAAVABCAEMAaQBkACwAIABDAG8AZABlAE4AdQBtAGIAZQByACwAIABUAEIAUAByAG8AcABzACwAIABVAHMAZQByAFAAZQByAGYAbwByAG0AYQBuAGMAZQAsACAAUAByAGkAYwBlADEAMQAsACAAUAByAGkAYwBlADEAMgAsACAAUAByAGkAYwBlADEAMwAsACAAUAByAGkAYwBlADEANAAsACAAUAByAGkAYwBlADEANQAsACAAUAByAGkAYwBlADEANgAsACAAUAByAGkAYwBlADEANwAsACAAUAByAGkAYwBlADEAOAAsACAAUAByAGkAYwBlADEAOQAsACAAUAByAGkAYwBlADIAMAAsAEMAbwBzAHQAUAByAGkAYwBlACwAIAAgAEQAZQBwAG8AdABJAEQALAAgAEwAaQBuAGsAVQByAGwALABBAHQAdAByAGkAYgB1AHQAZQAwADEALAAgAEEAdAB0AHIAaQBiAHUAdABlADAAMgAsAEIAaQBnAFAAaQBjADIALABTAG0AYQBsAGwAUABpAGMAMgAsAEkAcwBQAGMAUwBoAG8AdwAsAEkAcwBNAGkAbgBpAFMAaABvAHcALABJAHMATQBvAGIAaQBsAGUAUwBoAG8AdwAnACwAJwBQAHIAbwBkAHUAYwB0AEkARAAnACwAJwBJAHMAUwBoAG8AdwA9ADAAIAAnACwAJwA=") + sqlSortField + viewPageTail;
				break;

			case 25:
				sqlScript = StringDecoder.AGOQrm3HNVOIh("UwBFAEwARQBDAFQAIAAgACAAKgAgAEYAUgBPAE0AIABEAFMAXwBQAHIAbwBkAHUAYwB0AEkAbgBmACAAIABvAHIAZABlAHIAIABiAHkAIABQAHIAbwBkAHUAYwB0AEkARAAgAGQAZQBzAGMA");
				break;

			case 26:	//按商品ID列表读取
				// strPar2 must pass IsIDList before it is placed in the script. Otherwise null is
				// returned without querying.
				if (!IsIDList(myInput.strPar2))
				{
					return null;
				}
				sqlOrder = StringDecoder.AGOQrm3HNVOIh("UAByAG8AZAB1AGMAdABJAEQAIABpAG4AIAAoAA==") + myInput.strPar2 + StringDecoder.AGOQrm3HNVOIh("KQA=");
				// Case 26 replaces sqlOrder entirely with the ID list rather than adding to it, so
				// the class, time and hidden-class parts are dropped.
				sqlScript = viewPageHead + sqlOrder + StringDecoder.AGOQrm3HNVOIh("JwAsACcA") + sqlSortField + viewPageTail;
				break;

			case 28:
				// Case 28 keeps the shared sqlOrder and adds one more fixed condition ahead of the
				// sort field.
				sqlScript = viewPageHead + sqlOrder + StringDecoder.AGOQrm3HNVOIh("IABBAE4ARAAgAFQAQgBDAGkAZAAgAGkAcwAgAG4AbwB0ACAAbgB1AGwAbAAnACwAJwA=") + sqlSortField + viewPageTail;
				break;

			case 29:
				// The keyword's literal lies inside the procedure's quoted where argument, so its
				// quotes are doubled once for each.
				sqlScript = viewPageHead + sqlOrder + StringDecoder.AGOQrm3HNVOIh("IABBAE4ARAAgAFMAZQByAGkAZQBzAEkAbgBmACAAbABpAGsAZQAgACcAJQA=") + CharacterReplace(CharacterReplace(myInput.strPar2)) + StringDecoder.AGOQrm3HNVOIh("JQAnACcALAAnAA==") + sqlSortField + viewPageTail;
				break;
			    
			default:
				// Any intType without a case, such as 18, 19 or 27, leaves the command text empty.
				// OleDb then refuses to execute it, and the catch returns null.
				sqlScript = "";
				break;
			}

			try  
			{          
				// The connection must be open before either execution below. Both executions use
				// the shared connection field that EnsureOpen prepares.
				this.EnsureOpen();
				sqlCommand1.CommandText = sqlScript;
				sqlCommand1.Connection = connection;

				//读取商品信息
				sqlResult = sqlCommand1.ExecuteReader();

				// This counter sizes the result array; i is the separate write index for the
				// second pass.
				int intPkInfCount = 0;	//预处理的商品条目数
				int i = 0;

				// The first pass only counts rows, because the array must be sized before any row
				// is copied into it.
				while (sqlResult.Read()) 
				{
					intPkInfCount += 1;
				}

				// This reader must be closed before the same command executes again on the same
				// connection.
				sqlResult.Close();

				// A query that matches nothing gives a zero-length array here, not null. A null
				// result therefore comes only from rejected input or a failure.
				myProductInf = new DSStructon.clsMain.stProductInf[intPkInfCount];	//商品总条数

				// The second run uses the same text and parameters. CloseConnection makes closing
				// this reader close the connection as well. If this run returns more rows than
				// were counted, the write past the array's end throws and the catch returns null.
				sqlResult = sqlCommand1.ExecuteReader(CommandBehavior.CloseConnection);
                
				while (sqlResult.Read()) 
				{
					// ProductID and SmallPic are read for every intType. Convert.ToInt32 accepts
					// whatever numeric type the column holds.
					myProductInf[i].ProductID = Convert.ToInt32(sqlResult.GetValue(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("UAByAG8AZAB1AGMAdABJAEQA"))));
					// GetValue on a null column returns DBNull, whose ToString is the empty
					// string. Every string field read this way therefore becomes an empty string
					// rather than null.
					myProductInf[i].SmallPic = sqlResult.GetValue(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("UwBtAGEAbABsAFAAaQBjAA=="))).ToString();

					//产品的序列号
					if (myInput.intType != 20)
					{
						myProductInf[i].ProductNumber = sqlResult.GetValue(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("UAByAG8AZAB1AGMAdABOAHUAbQBiAGUAcgA="))).ToString();

						//产品型号或者名称
						myProductInf[i].ProductName = sqlResult.GetValue(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("UAByAG8AZAB1AGMAdABOAGEAbQBlAA=="))).ToString();

						// The null checks guard the optional columns. A field skipped because its
						// column is null keeps whatever the new array element started with.
						if (!sqlResult.IsDBNull(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("QQBtAG8AdQBuAHQA"))))
						{
							myProductInf[i].intAmount = sqlResult.GetInt32(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("QQBtAG8AdQBuAHQA")));
						}

						if (!sqlResult.IsDBNull(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("UAByAGkAYwBlAA==")))) 
						{
							myProductInf[i].flPrice = Convert.ToSingle(sqlResult.GetValue(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("UAByAGkAYwBlAA=="))));
						}

						if (!sqlResult.IsDBNull(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("TQBhAHIAawBlAHQAUAByAGkAYwBlAA=="))))
						{
							myProductInf[i].flMarketPrice = Convert.ToSingle(sqlResult.GetValue(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("TQBhAHIAawBlAHQAUAByAGkAYwBlAA=="))));
						}

						if (!sqlResult.IsDBNull(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("VgBJAFAAUAByAGkAYwBlAA==")))) 
						{
							myProductInf[i].flVIPPrice = Convert.ToSingle(sqlResult.GetValue(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("VgBJAFAAUAByAGkAYwBlAA=="))));
						}
						if (!sqlResult.IsDBNull(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("VwBlAGkAZwBoAHQA")))) 
						{
							myProductInf[i].flWeight = Convert.ToSingle(sqlResult.GetValue(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("VwBlAGkAZwBoAHQA"))));
						}
						else
						{
							// Weight is set explicitly to 0 on null, as BrandID is below, unlike
							// most optional numeric fields.
							myProductInf[i].flWeight=0;
						}
						//品牌ID号
						if (!sqlResult.IsDBNull(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("QgByAGEAbgBkAEkARAA="))))
						{
							myProductInf[i].BrandID = Convert.ToInt32(sqlResult.GetValue(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("QgByAGEAbgBkAEkARAA="))));
						}
						else
						{
							myProductInf[i].BrandID=0;
						}
						
						//品牌名称
						myProductInf[i].strBrand = sqlResult.GetValue(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("QgByAGEAbgBkAA=="))).ToString();

						//产品单位
						myProductInf[i].strUnit = sqlResult.GetValue(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("UAByAG8AZAB1AGMAdABVAG4AaQB0AA=="))).ToString();

						myProductInf[i].BigPic2 = sqlResult.GetValue(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("QgBpAGcAUABpAGMAMgA="))).ToString();

						myProductInf[i].SmallPic2 = sqlResult.GetValue(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("UwBtAGEAbABsAFAAaQBjADIA"))).ToString();
                        
						myProductInf[i].BigPic = sqlResult.GetValue(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("QgBpAGcAUABpAGMA"))).ToString();

						if (!sqlResult.IsDBNull(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("QQBkAGQAVABpAG0AZQA=")))) 
						{
							// Both time columns go through GetDateTime, so each must hold a date
							// type when it is not null.
							myProductInf[i].AddTime = sqlResult.GetDateTime(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("QQBkAGQAVABpAG0AZQA=")));
						}

						if (!sqlResult.IsDBNull(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("RQBuAGQAVABpAG0AZQA=")))) 
						{
							myProductInf[i].EndTime = sqlResult.GetDateTime(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("RQBuAGQAVABpAG0AZQA=")));
						}

						if (!sqlResult.IsDBNull(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("SQBzAEMAbwBtAG0AZQBuAGQA")))) 
						{
							// The show and recommend flags read here use GetBoolean. The IsBold
							// and terminal-show flags further down go through Convert.ToInt32
							// instead.
							myProductInf[i].IsCommend = sqlResult.GetBoolean(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("SQBzAEMAbwBtAG0AZQBuAGQA")));
						}

						if (!sqlResult.IsDBNull(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("SQBzAEYAaQByAHMAdABQAGEAZwBlAA==")))) 
						{
							myProductInf[i].IsFirstPage = sqlResult.GetBoolean(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("SQBzAEYAaQByAHMAdABQAGEAZwBlAA==")));
						}

						if (!sqlResult.IsDBNull(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("SQBzAFMAaABvAHcA")))) 
						{
							myProductInf[i].IsShow = sqlResult.GetBoolean(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("SQBzAFMAaABvAHcA")));
						}

						if (!sqlResult.IsDBNull(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("SQBzAFMAcABlAGMAaQBhAGwA")))) 
						{
							myProductInf[i].IsSpecial = sqlResult.GetBoolean(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("SQBzAFMAcABlAGMAaQBhAGwA")));
						}

						if (!sqlResult.IsDBNull(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("UwBhAGwAZQBBAG0AbwB1AG4AdAA=")))) 
						{
							myProductInf[i].intSaleAmount = sqlResult.GetInt32(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("UwBhAGwAZQBBAG0AbwB1AG4AdAA=")));
						}

						if (!sqlResult.IsDBNull(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("QwBsAGkAYwBrAE4AdQBtAA=="))))
						{
							myProductInf[i].flClickNum = Convert.ToSingle(sqlResult.GetValue(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("QwBsAGkAYwBrAE4AdQBtAA=="))));
						}
						if (!sqlResult.IsDBNull(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("UAByAGUAcwBlAG4AdABQAG8AaQBuAHQA"))))
						{
							myProductInf[i].PresentPoint = Convert.ToInt32(sqlResult.GetValue(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("UAByAGUAcwBlAG4AdABQAG8AaQBuAHQA"))));
						}

						if (!sqlResult.IsDBNull(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("VQBzAGUAcgBQAGUAcgBmAG8AcgBtAGEAbgBjAGUA")))) 
						{
							myProductInf[i].intPerformance = Convert.ToInt32(sqlResult.GetValue(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("VQBzAGUAcgBQAGUAcgBmAG8AcgBtAGEAbgBjAGUA"))));
						}

						//产品库存警报数量
						myProductInf[i].intStockAlarmNum = sqlResult.GetInt32(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("UwB0AG8AYwBrAEEAbABhAHIAbQBOAHUAbQA=")));

						//产品库存警报类型
						myProductInf[i].intStockAlarmType = sqlResult.GetInt32(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("UwB0AG8AYwBrAEEAbABhAHIAbQBUAHkAcABlAA=="))) ;

						// Only the scripts for cases 6 and 7 return the correlation columns, so
						// those columns are read only for these intTypes. They use GetInt32 with
						// no null check.
						if (myInput.intType == 6 || myInput.intType == 7)
						{
							myProductInf[i].intCorID = sqlResult.GetInt32(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("QwBvAHIAcgBlAGwAYQB0AGkAbwBuAEkARAA=")));
							myProductInf[i].intCorOneID = sqlResult.GetInt32(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("TwBuAGUASQBEAA==")));
							myProductInf[i].intCorTwoID = sqlResult.GetInt32(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("VAB3AG8ASQBEAA==")));
							myProductInf[i].intCorType = sqlResult.GetInt32(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("QwBvAHIAcgBlAGwAYQB0AGkAbwBuAFQAeQBwAGUA")));
						}	
						
						// ClassID and FloatID, like the two stock-alarm fields above, use GetInt32
						// without a null check. A null or non-int value there throws, and the
						// whole call returns null.
						myProductInf[i].ClassID = sqlResult.GetInt32(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("QwBsAGEAcwBzAEkARAA=")));

						myProductInf[i].FloatID = sqlResult.GetInt32(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("RgBsAG8AYQB0AEkARAA=")));
						
						// intBuyType is always 0 here, and strSpeciality below is always empty;
						// neither is read from the row.
						myProductInf[i].intBuyType = 0;
						
						myProductInf[i].strAttribute01 = sqlResult.GetValue(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("QQB0AHQAcgBpAGIAdQB0AGUAMAAxAA=="))).ToString();

						myProductInf[i].strAttribute02 = sqlResult.GetValue(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("QQB0AHQAcgBpAGIAdQB0AGUAMAAyAA=="))).ToString();

						// Price1 through Price20 follow one pattern: each is converted to float
						// only when non-null, and otherwise left untouched.
						if (!sqlResult.IsDBNull(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("UAByAGkAYwBlADEA"))))
						{
							myProductInf[i].flPrice1 = Convert.ToSingle(sqlResult.GetValue(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("UAByAGkAYwBlADEA"))));
						}

						if (!sqlResult.IsDBNull(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("UAByAGkAYwBlADIA"))))
						{
							myProductInf[i].flPrice2 = Convert.ToSingle(sqlResult.GetValue(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("UAByAGkAYwBlADIA"))));
						}

						if (!sqlResult.IsDBNull(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("UAByAGkAYwBlADMA"))))
						{
							myProductInf[i].flPrice3 = Convert.ToSingle(sqlResult.GetValue(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("UAByAGkAYwBlADMA"))));
						}

						if (!sqlResult.IsDBNull(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("UAByAGkAYwBlADQA"))))
						{
							myProductInf[i].flPrice4 = Convert.ToSingle(sqlResult.GetValue(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("UAByAGkAYwBlADQA"))));
						}

						if (!sqlResult.IsDBNull(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("UAByAGkAYwBlADUA"))))
						{
							myProductInf[i].flPrice5 = Convert.ToSingle(sqlResult.GetValue(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("UAByAGkAYwBlADUA"))));
						}

						if (!sqlResult.IsDBNull(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("UAByAGkAYwBlADYA"))))
						{
							myProductInf[i].flPrice6 = Convert.ToSingle(sqlResult.GetValue(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("UAByAGkAYwBlADYA"))));
						}

						if (!sqlResult.IsDBNull(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("UAByAGkAYwBlADcA"))))
						{
							myProductInf[i].flPrice7 = Convert.ToSingle(sqlResult.GetValue(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("UAByAGkAYwBlADcA"))));
						}

						if (!sqlResult.IsDBNull(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("UAByAGkAYwBlADgA"))))
						{
							myProductInf[i].flPrice8 = Convert.ToSingle(sqlResult.GetValue(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("UAByAGkAYwBlADgA"))));
						}

						if (!sqlResult.IsDBNull(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("UAByAGkAYwBlADkA"))))
						{
							myProductInf[i].flPrice9 = Convert.ToSingle(sqlResult.GetValue(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("UAByAGkAYwBlADkA"))));
						}

						if (!sqlResult.IsDBNull(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("UAByAGkAYwBlADEAMAA="))))
						{
							myProductInf[i].flPrice10 = Convert.ToSingle(sqlResult.GetValue(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("UAByAGkAYwBlADEAMAA="))));
						}

						if (!sqlResult.IsDBNull(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("UAByAGkAYwBlADEAMQA="))))
						{
							myProductInf[i].flPrice11 = Convert.ToSingle(sqlResult.GetValue(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("UAByAGkAYwBlADEAMQA="))));
						}

						if (!sqlResult.IsDBNull(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("UAByAGkAYwBlADEAMgA="))))
						{
							myProductInf[i].flPrice12 = Convert.ToSingle(sqlResult.GetValue(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("UAByAGkAYwBlADEAMgA="))));
						}

						if (!sqlResult.IsDBNull(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("UAByAGkAYwBlADEAMwA="))))
						{
							myProductInf[i].flPrice13 = Convert.ToSingle(sqlResult.GetValue(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("UAByAGkAYwBlADEAMwA="))));
						}

						if (!sqlResult.IsDBNull(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("UAByAGkAYwBlADEANAA="))))
						{
							myProductInf[i].flPrice14 = Convert.ToSingle(sqlResult.GetValue(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("UAByAGkAYwBlADEANAA="))));
						}

						if (!sqlResult.IsDBNull(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("UAByAGkAYwBlADEANQA="))))
						{
							myProductInf[i].flPrice15 = Convert.ToSingle(sqlResult.GetValue(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("UAByAGkAYwBlADEANQA="))));
						}

						if (!sqlResult.IsDBNull(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("UAByAGkAYwBlADEANgA="))))
						{
							myProductInf[i].flPrice16 = Convert.ToSingle(sqlResult.GetValue(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("UAByAGkAYwBlADEANgA="))));
						}


						if (!sqlResult.IsDBNull(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("UAByAGkAYwBlADEANwA="))))
						{
							myProductInf[i].flPrice17 = Convert.ToSingle(sqlResult.GetValue(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("UAByAGkAYwBlADEANwA="))));
						}

						if (!sqlResult.IsDBNull(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("UAByAGkAYwBlADEAOAA="))))
						{
							myProductInf[i].flPrice18 = Convert.ToSingle(sqlResult.GetValue(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("UAByAGkAYwBlADEAOAA="))));
						}

						if (!sqlResult.IsDBNull(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("UAByAGkAYwBlADEAOQA="))))
						{
							myProductInf[i].flPrice19 = Convert.ToSingle(sqlResult.GetValue(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("UAByAGkAYwBlADEAOQA="))));
						}

						if (!sqlResult.IsDBNull(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("UAByAGkAYwBlADIAMAA="))))
						{
							myProductInf[i].flPrice20 = Convert.ToSingle(sqlResult.GetValue(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("UAByAGkAYwBlADIAMAA="))));
						}


						// CostPrice follows the same null-guarded float conversion as the numbered
						// prices.
						if (!sqlResult.IsDBNull(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("QwBvAHMAdABQAHIAaQBjAGUA"))))
						{
							myProductInf[i].flCostPrice = Convert.ToSingle(sqlResult.GetValue(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("QwBvAHMAdABQAHIAaQBjAGUA"))));
						}
						if (!sqlResult.IsDBNull(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("SQBzAEIAbwBsAGQA")))) 
						{
							// Convert.ToInt32 turns whatever the flag column holds into an int, so
							// a bit column gives 0 or 1.
							myProductInf[i].IsBold = Convert.ToInt32(sqlResult.GetValue(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("SQBzAEIAbwBsAGQA"))));
						}
						
						myProductInf[i].strSpeciality = "";

						if (!sqlResult.IsDBNull(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("UAByAG8AdgBpAGQAZQByAEkARAA="))))
						{
							myProductInf[i].ProviderID = Convert.ToInt32(sqlResult.GetValue(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("UAByAG8AdgBpAGQAZQByAEkARAA="))));
						}

						if (!sqlResult.IsDBNull(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("TQBpAG4ATwByAGQAZQByAEEAbQBvAHUAdAA="))))
						{
							myProductInf[i].intMinOrderAmout = Convert.ToInt32(sqlResult.GetValue(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("TQBpAG4ATwByAGQAZQByAEEAbQBvAHUAdAA="))));
						}

						// CodeNumber and strLinkUrl are set to an empty string on null. Reading
						// them through GetValue would give the same empty text.
						if (!sqlResult.IsDBNull(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("QwBvAGQAZQBOAHUAbQBiAGUAcgA="))))
						{
							myProductInf[i].CodeNumber = sqlResult.GetValue(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("QwBvAGQAZQBOAHUAbQBiAGUAcgA="))).ToString();
						}
						else
						{
							myProductInf[i].CodeNumber = "";
						}

						if (!sqlResult.IsDBNull(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("TABpAG4AawBVAHIAbAA="))))
						{
							myProductInf[i].strLinkUrl = sqlResult.GetValue(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("TABpAG4AawBVAHIAbAA="))).ToString();
						}
						else
						{
							myProductInf[i].strLinkUrl = "";
						}

						if (!sqlResult.IsDBNull(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("RABlAHAAbwB0AEkARAA="))))
						{
							myProductInf[i].DepotID = Convert.ToInt32(sqlResult.GetValue(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("RABlAHAAbwB0AEkARAA="))));
						}

						// The three terminal-show flags are stored as ints, which mirrors the
						// TerminalType filter values 1 to 3 chosen above.
						if (!sqlResult.IsDBNull(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("SQBzAFAAYwBTAGgAbwB3AA=="))))
						{
							myProductInf[i].IsPcShow = Convert.ToInt32(sqlResult.GetValue(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("SQBzAFAAYwBTAGgAbwB3AA=="))));
						}

						if (!sqlResult.IsDBNull(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("SQBzAE0AaQBuAGkAUwBoAG8AdwA=")))) 
						{
							myProductInf[i].IsMiniShow = Convert.ToInt32(sqlResult.GetValue(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("SQBzAE0AaQBuAGkAUwBoAG8AdwA="))));
						}

						if (!sqlResult.IsDBNull(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("SQBzAE0AbwBiAGkAbABlAFMAaABvAHcA"))))
						{
							myProductInf[i].IsMobileShow = Convert.ToInt32(sqlResult.GetValue(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("SQBzAE0AbwBiAGkAbABlAFMAaABvAHcA"))));
						}

						// TBCid has no null check, but GetValue(...).ToString() turns a null into
						// an empty string, so it cannot throw here.
						myProductInf[i].TBCid = sqlResult.GetValue(sqlResult.GetOrdinal(StringDecoder.AGOQrm3HNVOIh("VABCAEMAaQBkAA=="))).ToString();
					}
					
					// i advances on every row, including intType 20 rows where only two fields
					// were filled. Every array slot up to the counted length is therefore reached.
					i += 1;
				}

				// Because of CloseConnection, closing this reader also closes the connection.
				sqlResult.Close();
				return myProductInf;
			}
			catch
			{
				// Any exception from opening, executing or reading becomes null, so callers get no
				// detail about which step failed.
				return null;
			}
			finally
			{
				// The finally block runs on both the return and the catch path. Every path that
				// reaches the try therefore disposes the command and calls CloseConnection.
				sqlCommand1.Dispose(); 
				sqlCommand1 = null;
				this.CloseConnection();
			}
		}
    }
}
