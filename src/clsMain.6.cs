/*
 * Filters an array of product records by a numeric filter code and string parameters, and returns
 * a new array of the matches in their input order. getAllProductInf2 switches on myInput.intType,
 * and each case makes two passes over the input: the first counts matches to size the result, and
 * the second copies the matches into it using the same tests. Most cases also check the sale
 * window against the current time. A product whose AddTime is before EndTime must have started and
 * not yet ended; any other product only needs to have started. The three helpers at the end test
 * membership in comma-separated ID lists carried in strPar1, strPar2 and strPar3. The enum
 * supplies the filter codes, and an unrecognised code returns null.
 */
using System;
using System.Data.SqlClient;
using System.Security.Cryptography;
using DSStructon;
using System.Data.SqlTypes;
using stProductInf = DSStructon.clsMain.stProductInf;
using stInParamter = DSStructon.clsMain.stInParamter;

namespace SoldeVex
{
    /// <summary>
    /// Summary description for clsMain.
    /// </summary>
    public partial class clsMain
    {
        #region 其它函数
        #region 获得枚举类的值
        #region clsMain.getAllProductInf2
        /// <summary>
        /// 筛选全部商品信息
        /// </summary>
        /// <param name="myProductInf">需要筛选的全部商品信息</param>
        /// <param name="myInput">参数</param>
        /// <returns>筛选后的全部商品信息</returns>
        public stProductInf[] getAllProductInf2(
            stProductInf[] myProductInf,
            stInParamter myInput)
        {
            //参数判断
            if (myProductInf == null)
            {
                // A null input array yields null rather than an empty array, so callers must
                // handle null here as well as from an unknown filter code.
                return null;
            }
            //定义局部变量
            stProductInf[] myStProductInf;
            // Number of matches found by the counting pass, used as the exact length of the result
            // array; when intNum1 is non-negative the count stops as soon as it reaches that cap.
            int intRowCount;
            // Index of the next slot to fill during the copy pass; when no cap stops the loop it
            // ends equal to the rows written, and when the cap stops it, it ends one below that.
            int intColumnCount;
            // Loop index shared by the counting pass and the copy pass of every case.
            int i;
            //判断查询类型
            switch (myInput.intType)
            {
                #region 按照添加时间和商品排序,品牌限定
                // Code 15 keeps products whose BrandID, as text, equals strPar2 exactly; unlike
                // the list-based cases there is no comma splitting, so strPar2 must hold a single
                // ID.
                case (int)enumProductInfSortType.ProductInfSortType_ByAddTime_AND_ProductID_ByBrandID:
                    {
                        // The counting pass only counts, so the result can be allocated at its
                        // exact length before anything is written; the copy pass below must repeat
                        // these tests in the same order, or the slot index and array length will
                        // not agree.
                        intRowCount = 0;
                        //循环获得需要返回的行数
                        for (i = 0; i < myProductInf.Length; i++)
                        {
                            //判断是否可以购买
                            if (myProductInf[i].AddTime < myProductInf[i].EndTime)
                            {
                                //判断条件是否符合
                                if ((myProductInf[i].AddTime <= DateTime.Now)
                                    && (myProductInf[i].BrandID.ToString() == myInput.strPar2)
                                    && (myProductInf[i].EndTime >= DateTime.Now))
                                {
                                    //增加行数
                                    ++intRowCount;
                                    //判断是否有限定行数
                                    if ((myInput.intNum1 >= 0) && (intRowCount >= myInput.intNum1))
                                    {
                                        // Cap reached. With intNum1 = 3 the third match brings
                                        // intRowCount to 3 and the scan stops, and a negative
                                        // intNum1 disables the cap. With intNum1 = 0 the first
                                        // match already meets 1 >= 0, so at most one row is
                                        // counted.
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                //判断条件是否符合
                                if ((myProductInf[i].AddTime <= DateTime.Now)
                                    && (myProductInf[i].BrandID.ToString() == myInput.strPar2))
                                {
                                    //增加行数
                                    ++intRowCount;
                                    //判断是否有限定行数
                                    if ((myInput.intNum1 >= 0) && (intRowCount >= myInput.intNum1))
                                    {
                                        // Products whose AddTime is not before EndTime are tested
                                        // with no EndTime limit at all, so once added they stay
                                        // eligible; the same cap applies to them.
                                        break;
                                    }
                                }
                            }
                        }
                        //定义函数的返回值
                        myStProductInf = new stProductInf[intRowCount];
                        // The copy pass starts at slot 0 and is skipped when nothing matched, in
                        // which case a zero-length array is returned rather than null.
                        intColumnCount = 0;
                        //将返回信息写入函数返回值
                        if (intRowCount > 0)
                        {
                            //循环写入返回信息
                            for (i = 0; i < myProductInf.Length; i++)
                            {
                                //判断是否可以购买
                                if (myProductInf[i].AddTime < myProductInf[i].EndTime)
                                {
                                    //判断条件是否符合
                                    if ((myProductInf[i].AddTime <= DateTime.Now)
                                        && (myProductInf[i].BrandID.ToString() == myInput.strPar2)
                                        && (myProductInf[i].EndTime >= DateTime.Now))
                                    {
                                        //写入所需数据
                                        myStProductInf[intColumnCount] = myProductInf[i];
                                        //判断是否有限定行数
                                        if ((myInput.intNum1 >= 0) && (intColumnCount >= (myInput.intNum1 - 1)))
                                        {
                                            // The copy-side cap compares the slot index with
                                            // intNum1 - 1 before incrementing. With intNum1 = 3,
                                            // rows land in slots 0, 1 and 2, and the loop breaks
                                            // right after writing slot 2, which matches the length
                                            // the counting pass chose.
                                            break;
                                        }
                                        // Advance only after a write that did not hit the cap, so
                                        // the index keeps pointing at the next empty slot.
                                        ++intColumnCount;
                                    }
                                }
                                else
                                {
                                    //判断条件是否符合
                                    if ((myProductInf[i].AddTime <= DateTime.Now)
                                        && (myProductInf[i].BrandID.ToString() == myInput.strPar2))
                                    {
                                        //写入所需数据
                                        myStProductInf[intColumnCount] = myProductInf[i];
                                        //判断是否有限定行数
                                        if ((myInput.intNum1 >= 0) && (intColumnCount >= (myInput.intNum1 - 1)))
                                        {
                                            // Matches from both branches share intColumnCount, so
                                            // the cap counts them together in scan order, just as
                                            // the counting pass did.
                                            break;
                                        }
                                        // Moves to the next free slot for the open-ended branch.
                                        ++intColumnCount;
                                    }
                                }
                            }
                        }
                        // The result keeps the relative order of myProductInf, because this method
                        // does no reordering.
                        return myStProductInf;
                    }
                #endregion
                #region 按照添加时间和商品排序,分类限定
                // Code 16 is the brand case applied to ClassID: the class ID as text must equal
                // strPar2 exactly, with the same sale-window tests and the same intNum1 cap.
                case (int)enumProductInfSortType.ProductInfSortType_ByAddTime_AND_ProductID_ByClassID:
                {
                        // Count first, with the same two-branch time test as the brand case, so
                        // the array can be sized before copying.
                        intRowCount = 0;
                        //循环获得需要返回的行数
                        for (i = 0; i < myProductInf.Length; i++)
                        {
                            //判断是否可以购买
                            if (myProductInf[i].AddTime < myProductInf[i].EndTime)
                            {
                                //判断条件是否符合
                                if ((myProductInf[i].AddTime <= DateTime.Now)
                                    && (myProductInf[i].ClassID.ToString() == myInput.strPar2)
                                    && (myProductInf[i].EndTime >= DateTime.Now))
                                {
                                    //增加行数
                                    ++intRowCount;
                                    //判断是否有限定行数
                                    if ((myInput.intNum1 >= 0) && (intRowCount >= myInput.intNum1))
                                    {
                                        // Cap for products still within a dated sale window; a
                                        // negative intNum1 lets the scan run through the whole
                                        // array.
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                //判断条件是否符合
                                if ((myProductInf[i].AddTime <= DateTime.Now)
                                    && (myProductInf[i].ClassID.ToString() == myInput.strPar2))
                                {
                                    //增加行数
                                    ++intRowCount;
                                    //判断是否有限定行数
                                    if ((myInput.intNum1 >= 0) && (intRowCount >= myInput.intNum1))
                                    {
                                        // Cap for products whose EndTime does not follow AddTime;
                                        // these only need AddTime to have passed.
                                        break;
                                    }
                                }
                            }
                        }
                        //定义函数的返回值
                        myStProductInf = new stProductInf[intRowCount];
                        // If the count is zero, the copy loop below is skipped and an empty array
                        // is returned.
                        intColumnCount = 0;
                        //将返回信息写入函数返回值
                        if (intRowCount > 0)
                        {
                            //循环写入返回信息
                            for (i = 0; i < myProductInf.Length; i++)
                            {
                                //判断是否可以购买
                                if (myProductInf[i].AddTime < myProductInf[i].EndTime)
                                {
                                    //判断条件是否符合
                                    if ((myProductInf[i].AddTime <= DateTime.Now)
                                        && (myProductInf[i].ClassID.ToString() == myInput.strPar2)
                                        && (myProductInf[i].EndTime >= DateTime.Now))
                                    {
                                        //写入所需数据
                                        myStProductInf[intColumnCount] = myProductInf[i];
                                        //判断是否有限定行数
                                        if ((myInput.intNum1 >= 0) && (intColumnCount >= (myInput.intNum1 - 1)))
                                        {
                                            // Stop once slot intNum1 - 1 is filled; for intNum1 =
                                            // 2 that is right after writing slot 1.
                                            break;
                                        }
                                        // Index moves forward only when another row may still
                                        // follow.
                                        ++intColumnCount;
                                    }
                                }
                                else
                                {
                                    //判断条件是否符合
                                    if ((myProductInf[i].AddTime <= DateTime.Now)
                                        && (myProductInf[i].ClassID.ToString() == myInput.strPar2))
                                    {
                                        //写入所需数据
                                        myStProductInf[intColumnCount] = myProductInf[i];
                                        //判断是否有限定行数
                                        if ((myInput.intNum1 >= 0) && (intColumnCount >= (myInput.intNum1 - 1)))
                                        {
                                            // The same slot-index cap for the branch with no
                                            // EndTime check.
                                            break;
                                        }
                                        // Advance to the next free slot.
                                        ++intColumnCount;
                                    }
                                }
                            }
                        }
                        // Class-filtered rows, in input order, at most intNum1 of them when
                        // intNum1 is non-negative.
                        return myStProductInf;
                }
                #endregion
                #region 按照添加时间和商品排序,供货商ID限定
                // Code 20 matches ProviderID as text against strPar1, and strPar2 is not read.
                // There is no time test here, so products outside their sale window or not yet
                // added are included.
                case (int)enumProductInfSortType.ProductInfSortType_ByAddTime_AND_ProductID_ByProviderID:
                    {
                        // Counting pass with a single condition, so there is no branch on AddTime
                        // and EndTime.
                        intRowCount = 0;
                        //循环获得需要返回的行数
                        for (i = 0; i < myProductInf.Length; i++)
                        {
                            //判断条件是否符合
                            if (myProductInf[i].ProviderID.ToString() == myInput.strPar1)
                            {
                                //增加行数
                                ++intRowCount;
                                //判断是否有限定行数
                                if ((myInput.intNum1 >= 0) && (intRowCount >= myInput.intNum1))
                                {
                                    // With intNum1 = 5 and eight matching providers in the array,
                                    // the count stops at 5.
                                    break;
                                }
                            }
                        }
                        //定义函数的返回值
                        myStProductInf = new stProductInf[intRowCount];
                        // Copying starts at slot 0 only when at least one provider row matched.
                        intColumnCount = 0;
                        //将返回信息写入函数返回值
                        if (intRowCount > 0)
                        {
                            //循环写入返回信息
                            for (i = 0; i < myProductInf.Length; i++)
                            {
                                //判断条件是否符合
                                if (myProductInf[i].ProviderID.ToString() == myInput.strPar1)
                                {
                                    //写入所需数据
                                    myStProductInf[intColumnCount] = myProductInf[i];
                                    //判断是否有限定行数
                                    if ((myInput.intNum1 >= 0) && (intColumnCount >= (myInput.intNum1 - 1)))
                                    {
                                        // Continuing the example with intNum1 = 5, the loop breaks
                                        // after writing slot 4, so five rows are returned.
                                        break;
                                    }
                                    // Move to the next slot after a write below the cap.
                                    ++intColumnCount;
                                }
                            }
                        }
                        // Provider matches in input order.
                        return myStProductInf;
                    }
                #endregion
                #region 按照添加时间和商品排序,首页显示关系
                // Code 31 needs IsFirstPage to be true, BrandID to be listed in strPar3 and
                // ClassID to be listed in strPar2. An empty list on either side lets any brand or
                // class through. For example, strPar3 = "2,7" with strPar2 = "" keeps first-page
                // products of brand 2 or 7 in any class.
                case (int)enumProductInfSortType.ProductInfSortType_ByAddTime_AND_ProductID_ByIsFirstPage_AND_ByBrandID_AND_ByClassID:
                    {
                        // Count first; the four-part test is repeated exactly in the copy pass.
                        intRowCount = 0;
                        //循环获得需要返回的行数
                        for (i = 0; i < myProductInf.Length; i++)
                        {
                            //判断是否可以购买
                            if (myProductInf[i].AddTime < myProductInf[i].EndTime)
                            {
                                //判断条件是否符合
                                if ((myProductInf[i].AddTime <= DateTime.Now)
                                    && (myProductInf[i].IsFirstPage == true)
                                    && (myProductInf[i].EndTime >= DateTime.Now)
                                    && (CheckBrandSort(myInput.strPar3, myProductInf[i].BrandID.ToString()))
                                    && (CheckBrandSort(myInput.strPar2, myProductInf[i].ClassID.ToString())))
                                {
                                    //增加行数
                                    ++intRowCount;
                                    //判断是否有限定行数
                                    if ((myInput.intNum1 >= 0) && (intRowCount >= myInput.intNum1))
                                    {
                                        // Within-window first-page match reached the cap, so
                                        // scanning stops.
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                //判断条件是否符合
                                if ((myProductInf[i].AddTime <= DateTime.Now)
                                    && (myProductInf[i].IsFirstPage == true)
                                    && (CheckBrandSort(myInput.strPar3, myProductInf[i].BrandID.ToString()))
                                    && (CheckBrandSort(myInput.strPar2, myProductInf[i].ClassID.ToString())))
                                {
                                    //增加行数
                                    ++intRowCount;
                                    //判断是否有限定行数
                                    if ((myInput.intNum1 >= 0) && (intRowCount >= myInput.intNum1))
                                    {
                                        // Open-ended first-page match reached the cap; this branch
                                        // skips the EndTime check.
                                        break;
                                    }
                                }
                            }
                        }
                        //定义函数的返回值
                        myStProductInf = new stProductInf[intRowCount];
                        // Start filling from slot 0, and skip the loop entirely when no first-page
                        // product matched.
                        intColumnCount = 0;
                        //将返回信息写入函数返回值
                        if (intRowCount > 0)
                        {
                            //循环写入返回信息
                            for (i = 0; i < myProductInf.Length; i++)
                            {
                                //判断是否可以购买
                                if (myProductInf[i].AddTime < myProductInf[i].EndTime)
                                {
                                    //判断条件是否符合
                                    if ((myProductInf[i].AddTime <= DateTime.Now)
                                        && (myProductInf[i].IsFirstPage == true)
                                        && (myProductInf[i].EndTime >= DateTime.Now)
                                        && (CheckBrandSort(myInput.strPar3, myProductInf[i].BrandID.ToString()))
                                        && (CheckBrandSort(myInput.strPar2, myProductInf[i].ClassID.ToString())))
                                    {
                                        //写入所需数据
                                        myStProductInf[intColumnCount] = myProductInf[i];
                                        //判断是否有限定行数
                                        if ((myInput.intNum1 >= 0) && (intColumnCount >= (myInput.intNum1 - 1)))
                                        {
                                            // Break after the slot at index intNum1 - 1 is
                                            // written, which keeps the number of writes within the
                                            // counted length.
                                            break;
                                        }
                                        // Next slot for the dated branch.
                                        ++intColumnCount;
                                    }
                                }
                                else
                                {
                                    //判断条件是否符合
                                    if ((myProductInf[i].AddTime <= DateTime.Now)
                                        && (myProductInf[i].IsFirstPage == true)
                                        && (CheckBrandSort(myInput.strPar3, myProductInf[i].BrandID.ToString()))
                                        && (CheckBrandSort(myInput.strPar2, myProductInf[i].ClassID.ToString())))
                                    {
                                        //写入所需数据
                                        myStProductInf[intColumnCount] = myProductInf[i];
                                        //判断是否有限定行数
                                        if ((myInput.intNum1 >= 0) && (intColumnCount >= (myInput.intNum1 - 1)))
                                        {
                                            // Cap check for products with no usable end time.
                                            break;
                                        }
                                        // Next slot for the open-ended branch.
                                        ++intColumnCount;
                                    }
                                }
                            }
                        }
                        // First-page products that passed both ID lists, in input order.
                        return myStProductInf;
                    }
                #endregion
                #region 按照添加时间和商品排序,推荐显示关系
                // Code 32 follows the same rules as code 31 but tests IsCommend in place of
                // IsFirstPage; strPar3 limits brands and strPar2 limits classes, and an empty list
                // means no limit.
                case (int)enumProductInfSortType.ProductInfSortType_ByAddTime_AND_ProductID_ByIsCommend_AND_ByBrandID_AND_ByClassID:
                    {
                        // Counting pass for recommended products.
                        intRowCount = 0;
                        //循环获得需要返回的行数
                        for (i = 0; i < myProductInf.Length; i++)
                        {
                            //判断是否可以购买
                            if (myProductInf[i].AddTime < myProductInf[i].EndTime)
                            {
                                //判断条件是否符合
                                if ((myProductInf[i].AddTime <= DateTime.Now)
                                    && (myProductInf[i].IsCommend == true)
                                    && (myProductInf[i].EndTime >= DateTime.Now)
                                    && (CheckBrandSort(myInput.strPar3, myProductInf[i].BrandID.ToString()))
                                    && (CheckBrandSort(myInput.strPar2, myProductInf[i].ClassID.ToString())))
                                {
                                    //增加行数
                                    ++intRowCount;
                                    //判断是否有限定行数
                                    if ((myInput.intNum1 >= 0) && (intRowCount >= myInput.intNum1))
                                    {
                                        // Cap for recommended products inside their sale window.
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                //判断条件是否符合
                                if ((myProductInf[i].AddTime <= DateTime.Now)
                                    && (myProductInf[i].IsCommend == true)
                                    && (CheckBrandSort(myInput.strPar3, myProductInf[i].BrandID.ToString()))
                                    && (CheckBrandSort(myInput.strPar2, myProductInf[i].ClassID.ToString())))
                                {
                                    //增加行数
                                    ++intRowCount;
                                    //判断是否有限定行数
                                    if ((myInput.intNum1 >= 0) && (intRowCount >= myInput.intNum1))
                                    {
                                        // Cap for recommended products tested without an EndTime
                                        // bound.
                                        break;
                                    }
                                }
                            }
                        }
                        //定义函数的返回值
                        myStProductInf = new stProductInf[intRowCount];
                        // The slot index restarts at zero for the copy pass.
                        intColumnCount = 0;
                        //将返回信息写入函数返回值
                        if (intRowCount > 0)
                        {
                            //循环写入返回信息
                            for (i = 0; i < myProductInf.Length; i++)
                            {
                                //判断是否可以购买
                                if (myProductInf[i].AddTime < myProductInf[i].EndTime)
                                {
                                    //判断条件是否符合
                                    if ((myProductInf[i].AddTime <= DateTime.Now)
                                        && (myProductInf[i].IsCommend == true)
                                        && (myProductInf[i].EndTime >= DateTime.Now)
                                        && (CheckBrandSort(myInput.strPar3, myProductInf[i].BrandID.ToString()))
                                        && (CheckBrandSort(myInput.strPar2, myProductInf[i].ClassID.ToString())))
                                    {
                                        //写入所需数据
                                        myStProductInf[intColumnCount] = myProductInf[i];
                                        //判断是否有限定行数
                                        if ((myInput.intNum1 >= 0) && (intColumnCount >= (myInput.intNum1 - 1)))
                                        {
                                            // With intNum1 = 1, slot 0 is written and the loop
                                            // stops at once.
                                            break;
                                        }
                                        // Advance after a write that is still under the cap.
                                        ++intColumnCount;
                                    }
                                }
                                else
                                {
                                    //判断条件是否符合
                                    if ((myProductInf[i].AddTime <= DateTime.Now)
                                        && (myProductInf[i].IsCommend == true)
                                        && (CheckBrandSort(myInput.strPar3, myProductInf[i].BrandID.ToString()))
                                        && (CheckBrandSort(myInput.strPar2, myProductInf[i].ClassID.ToString())))
                                    {
                                        //写入所需数据
                                        myStProductInf[intColumnCount] = myProductInf[i];
                                        //判断是否有限定行数
                                        if ((myInput.intNum1 >= 0) && (intColumnCount >= (myInput.intNum1 - 1)))
                                        {
                                            // Same cap for the open-ended branch.
                                            break;
                                        }
                                        // Advance to the next slot.
                                        ++intColumnCount;
                                    }
                                }
                            }
                        }
                        // Recommended products, limited by intNum1 when it is non-negative.
                        return myStProductInf;
                    }
                #endregion
                #region 按照添加时间和商品排序,特价显示关系
                // Code 33 follows the same rules as codes 31 and 32 but tests IsSpecial, again
                // combining the strPar3 brand list and the strPar2 class list.
                case (int)enumProductInfSortType.ProductInfSortType_ByAddTime_AND_ProductID_ByIsSpecial_AND_ByBrandID_AND_ByClassID:
                    {
                        // Counting pass for special-price products.
                        intRowCount = 0;
                        //循环获得需要返回的行数
                        for (i = 0; i < myProductInf.Length; i++)
                        {
                            //判断是否可以购买
                            if (myProductInf[i].AddTime < myProductInf[i].EndTime)
                            {
                                //判断条件是否符合
                                if ((myProductInf[i].AddTime <= DateTime.Now)
                                    && (myProductInf[i].IsSpecial == true)
                                    && (myProductInf[i].EndTime >= DateTime.Now)
                                    && (CheckBrandSort(myInput.strPar3, myProductInf[i].BrandID.ToString()))
                                    && (CheckBrandSort(myInput.strPar2, myProductInf[i].ClassID.ToString())))
                                {
                                    //增加行数
                                    ++intRowCount;
                                    //判断是否有限定行数
                                    if ((myInput.intNum1 >= 0) && (intRowCount >= myInput.intNum1))
                                    {
                                        // Dated-window match brought the count to the cap.
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                //判断条件是否符合
                                if ((myProductInf[i].AddTime <= DateTime.Now)
                                    && (myProductInf[i].IsSpecial == true)
                                    && (CheckBrandSort(myInput.strPar3, myProductInf[i].BrandID.ToString()))
                                    && (CheckBrandSort(myInput.strPar2, myProductInf[i].ClassID.ToString())))
                                {
                                    //增加行数
                                    ++intRowCount;
                                    //判断是否有限定行数
                                    if ((myInput.intNum1 >= 0) && (intRowCount >= myInput.intNum1))
                                    {
                                        // Open-ended match brought the count to the cap.
                                        break;
                                    }
                                }
                            }
                        }
                        //定义函数的返回值
                        myStProductInf = new stProductInf[intRowCount];
                        // Copying begins only if at least one special-price product matched.
                        intColumnCount = 0;
                        //将返回信息写入函数返回值
                        if (intRowCount > 0)
                        {
                            //循环写入返回信息
                            for (i = 0; i < myProductInf.Length; i++)
                            {
                                //判断是否可以购买
                                if (myProductInf[i].AddTime < myProductInf[i].EndTime)
                                {
                                    //判断条件是否符合
                                    if ((myProductInf[i].AddTime <= DateTime.Now)
                                        && (myProductInf[i].IsSpecial == true)
                                        && (myProductInf[i].EndTime >= DateTime.Now)
                                        && (CheckBrandSort(myInput.strPar3, myProductInf[i].BrandID.ToString()))
                                        && (CheckBrandSort(myInput.strPar2, myProductInf[i].ClassID.ToString())))
                                    {
                                        //写入所需数据
                                        myStProductInf[intColumnCount] = myProductInf[i];
                                        //判断是否有限定行数
                                        if ((myInput.intNum1 >= 0) && (intColumnCount >= (myInput.intNum1 - 1)))
                                        {
                                            // Slot intNum1 - 1 has just been filled, so stop.
                                            break;
                                        }
                                        // Move to the next slot.
                                        ++intColumnCount;
                                    }
                                }
                                else
                                {
                                    //判断条件是否符合
                                    if ((myProductInf[i].AddTime <= DateTime.Now)
                                        && (myProductInf[i].IsSpecial == true)
                                        && (CheckBrandSort(myInput.strPar3, myProductInf[i].BrandID.ToString()))
                                        && (CheckBrandSort(myInput.strPar2, myProductInf[i].ClassID.ToString())))
                                    {
                                        //写入所需数据
                                        myStProductInf[intColumnCount] = myProductInf[i];
                                        //判断是否有限定行数
                                        if ((myInput.intNum1 >= 0) && (intColumnCount >= (myInput.intNum1 - 1)))
                                        {
                                            // Cap check for special-price products tested without
                                            // an end time.
                                            break;
                                        }
                                        // Move to the next slot in the open-ended branch.
                                        ++intColumnCount;
                                    }
                                }
                            }
                        }
                        // Special-price products that pass the brand and class lists.
                        return myStProductInf;
                    }
                #endregion
                #region 按照添加时间和商品排序,品牌和分类关系
                // Code 34 applies only the brand list in strPar3 and the class list in strPar2,
                // with no flag test; if both lists are empty, every product inside its time rules
                // passes.
                case (int)enumProductInfSortType.ProductInfSortType_ByAddTime_AND_ProductID_ByBrandID_AND_ByClassID:
                    {
                        // Counting pass, repeated exactly by the copy pass below.
                        intRowCount = 0;
                        //循环获得需要返回的行数
                        for (i = 0; i < myProductInf.Length; i++)
                        {
                            //判断是否可以购买
                            if (myProductInf[i].AddTime < myProductInf[i].EndTime)
                            {
                                //判断条件是否符合
                                if ((myProductInf[i].AddTime <= DateTime.Now)
                                    && (myProductInf[i].EndTime >= DateTime.Now)
                                    && (CheckBrandSort(myInput.strPar3, myProductInf[i].BrandID.ToString()))
                                    && (CheckBrandSort(myInput.strPar2, myProductInf[i].ClassID.ToString())))
                                {
                                    //增加行数
                                    ++intRowCount;
                                    //判断是否有限定行数
                                    if ((myInput.intNum1 >= 0) && (intRowCount >= myInput.intNum1))
                                    {
                                        // Cap reached for a dated product.
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                //判断条件是否符合
                                if ((myProductInf[i].AddTime <= DateTime.Now)
                                    && (CheckBrandSort(myInput.strPar3, myProductInf[i].BrandID.ToString()))
                                    && (CheckBrandSort(myInput.strPar2, myProductInf[i].ClassID.ToString())))
                                {
                                    //增加行数
                                    ++intRowCount;
                                    //判断是否有限定行数
                                    if ((myInput.intNum1 >= 0) && (intRowCount >= myInput.intNum1))
                                    {
                                        // Cap reached for a product with no EndTime bound.
                                        break;
                                    }
                                }
                            }
                        }
                        //定义函数的返回值
                        myStProductInf = new stProductInf[intRowCount];
                        // The copy pass fills from slot 0.
                        intColumnCount = 0;
                        //将返回信息写入函数返回值
                        if (intRowCount > 0)
                        {
                            //循环写入返回信息
                            for (i = 0; i < myProductInf.Length; i++)
                            {
                                //判断是否可以购买
                                if (myProductInf[i].AddTime < myProductInf[i].EndTime)
                                {
                                    //判断条件是否符合
                                    if ((myProductInf[i].AddTime <= DateTime.Now)
                                        && (myProductInf[i].EndTime >= DateTime.Now)
                                        && (CheckBrandSort(myInput.strPar3, myProductInf[i].BrandID.ToString()))
                                        && (CheckBrandSort(myInput.strPar2, myProductInf[i].ClassID.ToString())))
                                    {
                                        //写入所需数据
                                        myStProductInf[intColumnCount] = myProductInf[i];
                                        //判断是否有限定行数
                                        if ((myInput.intNum1 >= 0) && (intColumnCount >= (myInput.intNum1 - 1)))
                                        {
                                            // Break once the last permitted slot is written.
                                            break;
                                        }
                                        // Advance after writing below the cap.
                                        ++intColumnCount;
                                    }
                                }
                                else
                                {
                                    //判断条件是否符合
                                    if ((myProductInf[i].AddTime <= DateTime.Now)
                                        && (CheckBrandSort(myInput.strPar3, myProductInf[i].BrandID.ToString()))
                                        && (CheckBrandSort(myInput.strPar2, myProductInf[i].ClassID.ToString())))
                                    {
                                        //写入所需数据
                                        myStProductInf[intColumnCount] = myProductInf[i];
                                        //判断是否有限定行数
                                        if ((myInput.intNum1 >= 0) && (intColumnCount >= (myInput.intNum1 - 1)))
                                        {
                                            // Cap check for the open-ended branch.
                                            break;
                                        }
                                        // Advance to the next slot.
                                        ++intColumnCount;
                                    }
                                }
                            }
                        }
                        // Products in the listed brands and classes, in input order.
                        return myStProductInf;
                    }
                #endregion
                #region 按照添加时间和商品排序,产品编号对比显示
                // Code 11 keeps products whose ProductID appears in the comma-separated list
                // strPar1 and whose ClassID passes the strPar2 class list. An empty strPar1
                // matches nothing, so the result is an empty array. This case does not apply the
                // intNum1 cap.
                case (int)enumProductInfSortType.ProductInfSortType_ByAddTime_AND_ProductID_BysameProductID_AND_ByClassID:
                    {
                        // With no cap, the count equals every product that passes the tests, and
                        // the array is sized to hold all of them.
                        intRowCount = 0;
                        //循环获得需要返回的行数
                        for (i = 0; i < myProductInf.Length; i++)
                        {
                            //判断是否可以购买
                            if (myProductInf[i].AddTime < myProductInf[i].EndTime)
                            {
                                //判断条件是否符合
                                if ((myProductInf[i].AddTime <= DateTime.Now)
                                    && (myProductInf[i].EndTime >= DateTime.Now)
                                    && (IsSamenessByProductID(myProductInf[i].ProductID, myInput.strPar1))
                                    && (IsShowByClassID(myProductInf[i].ClassID, myInput.strPar2)))
                                {
                                    //增加行数
                                    ++intRowCount;
                                }
                            }
                            else
                            {
                                //判断条件是否符合
                                if ((myProductInf[i].AddTime <= DateTime.Now)
                                    && (IsSamenessByProductID(myProductInf[i].ProductID, myInput.strPar1))
                                    && (IsShowByClassID(myProductInf[i].ClassID, myInput.strPar2)))
                                {
                                    //增加行数
                                    ++intRowCount;
                                }
                            }
                        }
                        //定义函数的返回值
                        myStProductInf = new stProductInf[intRowCount];
                        // Slots are filled in scan order from 0 up to intRowCount - 1.
                        intColumnCount = 0;
                        //将返回信息写入函数返回值
                        if (intRowCount > 0)
                        {
                            //循环写入返回信息
                            for (i = 0; i < myProductInf.Length; i++)
                            {
                                //判断是否可以购买
                                if (myProductInf[i].AddTime < myProductInf[i].EndTime)
                                {
                                    //判断条件是否符合
                                    if ((myProductInf[i].AddTime <= DateTime.Now)
                                        && (myProductInf[i].EndTime >= DateTime.Now)
                                        && (IsSamenessByProductID(myProductInf[i].ProductID, myInput.strPar1))
                                        && (IsShowByClassID(myProductInf[i].ClassID, myInput.strPar2)))
                                    {
                                        //写入所需数据
                                        myStProductInf[intColumnCount] = myProductInf[i];
                                        // Without a cap check, the index simply advances after
                                        // each write; it reaches intRowCount only when both passes
                                        // agreed on every product.
                                        ++intColumnCount;
                                    }
                                }
                                else
                                {
                                    //判断条件是否符合
                                    if ((myProductInf[i].AddTime <= DateTime.Now)
                                        && (IsSamenessByProductID(myProductInf[i].ProductID, myInput.strPar1))
                                        && (IsShowByClassID(myProductInf[i].ClassID, myInput.strPar2)))
                                    {
                                        //写入所需数据
                                        myStProductInf[intColumnCount] = myProductInf[i];
                                        // Advance after an open-ended match.
                                        ++intColumnCount;
                                    }
                                }
                            }
                        }
                        // Listed products, without any intNum1 limit.
                        return myStProductInf;
                    }
                #endregion
                #region 按照添加时间和商品排序,返回所有信息
                // Code -1 runs no tests at all: no time window and no IDs. It returns the leading
                // entries of the input, up to intNum1 of them when intNum1 is non-negative.
                case (int)enumProductInfSortType.ProductInfSortType_AllInf:
                    {
                        // The count becomes the smaller of the array length and intNum1. For
                        // example, length 10 with intNum1 = 4 gives 4, intNum1 = -1 gives 10,
                        // intNum1 = 0 gives 1, and an empty array gives 0.
                        intRowCount = 0;
                        //循环获得需要返回的行数
                        for (i = 0; i < myProductInf.Length; i++)
                        {
                            //增加行数
                            ++intRowCount;
                            //判断是否有限定行数
                            if ((myInput.intNum1 >= 0) && (intRowCount >= myInput.intNum1))
                            {
                                // The cap is hit on the intNum1-th element, so the remaining
                                // elements are never counted.
                                break;
                            }
                        }
                        //定义函数的返回值
                        myStProductInf = new stProductInf[intRowCount];
                        // Copying begins at slot 0 and is skipped for an empty input.
                        intColumnCount = 0;
                        //将返回信息写入函数返回值
                        if (intRowCount > 0)
                        {
                            //循环写入返回信息
                            for (i = 0; i < myProductInf.Length; i++)
                            {
                                //写入所需数据
                                myStProductInf[intColumnCount] = myProductInf[i];
                                //判断是否有限定行数
                                if ((myInput.intNum1 >= 0) && (intColumnCount >= (myInput.intNum1 - 1)))
                                {
                                    // Stops after slot intNum1 - 1, so the writes match the count
                                    // chosen above.
                                    break;
                                }
                                // Next slot; without a cap this tracks i exactly.
                                ++intColumnCount;
                            }
                        }
                        // A new array holding the leading entries of the input.
                        return myStProductInf;
                    }
                #endregion
            }
            // Reached only when intType matches none of the cases above.
            return null;
        }
        #endregion
        #endregion
        #region 商品筛选类型与筛选条件
        /// <summary>
        /// The filters of getAllProductInf2, as the values of myInput.intType. The five that
        /// getAllProductInf also runs keep its codes.
        /// </summary>
        public enum enumProductInfSortType
        {
            /// <summary>
            /// Selects the branch that copies leading entries without any test.
            /// </summary>
            ProductInfSortType_AllInf = -1,
            /// <summary>
            /// Selects the branch that matches a ProductID list in strPar1 and a class list in
            /// strPar2, without a row cap.
            /// </summary>
            ProductInfSortType_ByAddTime_AND_ProductID_BysameProductID_AND_ByClassID = 11,
            /// <summary>
            /// Selects the branch that matches one brand ID in strPar2 exactly.
            /// </summary>
            ProductInfSortType_ByAddTime_AND_ProductID_ByBrandID = 15,
            /// <summary>
            /// Selects the branch that matches one class ID in strPar2 exactly.
            /// </summary>
            ProductInfSortType_ByAddTime_AND_ProductID_ByClassID = 16,
            /// <summary>
            /// Selects the branch that matches one provider ID in strPar1, with no time test.
            /// </summary>
            ProductInfSortType_ByAddTime_AND_ProductID_ByProviderID = 20,
            /// <summary>
            /// Selects the first-page flag together with the strPar3 brand list and the strPar2
            /// class list.
            /// </summary>
            ProductInfSortType_ByAddTime_AND_ProductID_ByIsFirstPage_AND_ByBrandID_AND_ByClassID = 31,
            /// <summary>
            /// Selects the recommended flag together with the same brand and class lists.
            /// </summary>
            ProductInfSortType_ByAddTime_AND_ProductID_ByIsCommend_AND_ByBrandID_AND_ByClassID = 32,
            /// <summary>
            /// Selects the special-price flag together with the same brand and class lists.
            /// </summary>
            ProductInfSortType_ByAddTime_AND_ProductID_ByIsSpecial_AND_ByBrandID_AND_ByClassID = 33,
            /// <summary>
            /// Selects the brand and class lists alone, with no flag test.
            /// </summary>
            ProductInfSortType_ByAddTime_AND_ProductID_ByBrandID_AND_ByClassID = 34
        }

        /// <summary>
        /// True when strSort is empty (no limit), or when strID is one of its comma-separated IDs.
        /// </summary>
        public bool CheckBrandSort(string strSort, string strID)
        {
            // The list is split on commas with no trimming, and each piece is compared to strID as
            // an exact string. For example, strSort = "3,5,8" with strID = "5" is found at index 1
            // and gives true. strID = "50" is not found, and strSort = "3, 5" does not match "5"
            // because of the leading space.
            return string.IsNullOrEmpty(strSort) || Array.IndexOf(strSort.Split(','), strID) >= 0;
        }

        /// <summary>
        /// True when intProductID is one of the comma-separated IDs in strProductIDs; an empty list
        /// holds none.
        /// </summary>
        public bool IsSamenessByProductID(int intProductID, string strProductIDs)
        {
            // The opposite of CheckBrandSort for an empty or null list, which here returns false,
            // so an empty strProductIDs selects nothing. For example, "12,40" with intProductID =
            // 40 finds "40" and returns true.
            return !string.IsNullOrEmpty(strProductIDs) && Array.IndexOf(strProductIDs.Split(','), intProductID.ToString()) >= 0;
        }

        /// <summary>
        /// True when strClassIDs is empty (every class shows), or when it lists intClassID.
        /// </summary>
        public bool IsShowByClassID(int intClassID, string strClassIDs)
        {
            // Converts the class ID to text and reuses CheckBrandSort, so class lists follow the
            // same comma and exact-match rules and an empty list lets every class through.
            return CheckBrandSort(strClassIDs, intClassID.ToString());
        }
        #endregion
        #endregion
    }
}
