/*
 * Filters an array of product records by a mode number in the input parameters and returns a new,
 * exactly sized array of the matches in their original order. Each mode makes two passes over the
 * source using the same test. The first pass counts matches to size the result, and the second
 * copies them, so the two tests must stay identical. Most modes also apply a publishing time
 * window, a terminal visibility flag and an optional cap on the number of results taken from
 * intNum1. A null source or an unhandled mode yields null.
 */
using System;
using System.Windows.Forms;
using DSStructon;
using System.Web;

namespace SoldeVex
{
	public partial class clsMain
	{
	    /// <summary>
	    /// Selects records from myProductInf according to myInput.intType. strPar1 and strPar2
	    /// carry the comparison values for modes 11, 15, 16 and 20, TerminalType picks which
	    /// visibility flag applies, and intNum1 caps the result when it is zero or greater. An
	    /// empty source gives an empty array for every handled mode, and the source array is only
	    /// read.
	    /// </summary>
	    public DSStructon.clsMain.stProductInf[] getAllProductInf(DSStructon.clsMain.stProductInf[] myProductInf, DSStructon.clsMain.stInParamter myInput)
		{
			// Checked before the mode switch, so no mode ever indexes into a null source.
			if (myProductInf == null)
			{
				return null;
			}
			// Shared scratch: num indexes the source, num3 counts matches in the first pass and
			// becomes the result length, num2 is the write position in the second pass, and flag
			// holds the terminal visibility test for the current record.
			DSStructon.clsMain.stProductInf[] array;
			int num;
			int num2;
			int num3;
			bool flag;
		    // intType selects the mode; the handled values are -1, 0, 1, 2, 5, 11, 15, 16, 20 and
		    // 26.
		    int intType = myInput.intType;
		    switch (intType)
			{
			// Mode -1 applies no filter and takes the leading records up to the cap. With 5
			// records and intNum1 = 3, the count stops at 3 and the copy loop writes indexes 0, 1
			// and 2, then breaks when num2 reaches 2. With a negative intNum1, every record is
			// copied.
			case -1:
				num3 = 0;
				num = 0;
				while (num < myProductInf.Length)
				{
					num3++;
					// The cap check runs after the increment, so intNum1 = 0 still lets one record
					// through on a non-empty source: num3 becomes 1, 1 >= 0 breaks, and a
					// one-element array is returned.
					if ((myInput.intNum1 >= 0) && (num3 >= myInput.intNum1))
					{
						break;
					}
					num++;
				}
				// Sized from the first pass, so the result has no unused slots.
				array = new DSStructon.clsMain.stProductInf[num3];
				num2 = 0;
				// With no matches the copy pass is skipped, and an empty array, not null, is
				// returned.
				if (num3 > 0)
				{
					num = 0;
					while (num < myProductInf.Length)
					{
						array[num2] = default(DSStructon.clsMain.stProductInf);
						array[num2] = myProductInf[num];
						// Tested before num2 advances, so the copy stops on the same record that
						// ended the counting loop. The intNum1-th match is written at index
						// intNum1 - 1, and then the loop exits.
						if ((myInput.intNum1 >= 0) && (num2 >= myInput.intNum1 - 1))
						{
							break;
						}
						num2++;
						num++;
					}
				}
				return array;
			// Mode 0 keeps records that are currently live and visible on the requested terminal,
			// with no further property required.
			case 0:
				num3 = 0;
				num = 0;
				while (num < myProductInf.Length)
				{
					// A TerminalType of 1, 2 or 3 makes flag depend on IsPcShow, IsMobileShow or
					// IsMiniShow being exactly 1. Any other value, including 0, leaves flag true,
					// so visibility is not checked.
					flag = true;
				    if (myInput.TerminalType == 1)
					{
						flag = ((myProductInf[num].IsPcShow == 1) ? true : false);
					}
				    if (myInput.TerminalType == 2)
					{
						flag = ((myProductInf[num].IsMobileShow == 1) ? true : false);
					}
				    if (myInput.TerminalType == 3)
					{
						flag = ((myProductInf[num].IsMiniShow == 1) ? true : false);
					}
					// When AddTime precedes EndTime, the record is live only between the two,
					// inclusive of both ends. When EndTime is equal to or earlier than AddTime,
					// the end is ignored and the record stays live from AddTime onward; for
					// example, setting both to the same moment means no expiry.
					if (myProductInf[num].AddTime < myProductInf[num].EndTime)
					{
						// DateTime.Now is read afresh on each test and compares in local time.
						if (((myProductInf[num].AddTime <= DateTime.Now && myProductInf[num].EndTime >= DateTime.Now) ? true : false) && flag)
						{
							num3++;
							if ((myInput.intNum1 >= 0) && (num3 >= myInput.intNum1))
							{
								break;
							}
						}
					}
					else
					{
						// Open-ended branch: with no usable end time, only the start time and the
						// visibility flag decide.
						if (myProductInf[num].AddTime <= DateTime.Now && flag)
						{
							num3++;
							if ((myInput.intNum1 >= 0) && (num3 >= myInput.intNum1))
							{
								break;
							}
						}
					}
					num++;
				}
				// The result length is the match count, already reduced by the cap when one
				// applies.
				array = new DSStructon.clsMain.stProductInf[num3];
				num2 = 0;
				if (num3 > 0)
				{
					num = 0;
					// Repeats the first pass's test record by record. Any change to the conditions
					// above must be made here too, or num2 can run past the array end or leave
					// default entries at the tail.
					while (num < myProductInf.Length)
					{
						flag = true;
					    if (myInput.TerminalType == 1)
						{
							flag = ((myProductInf[num].IsPcShow == 1) ? true : false);
						}
					    if (myInput.TerminalType == 2)
						{
							flag = ((myProductInf[num].IsMobileShow == 1) ? true : false);
						}
					    if (myInput.TerminalType == 3)
						{
							flag = ((myProductInf[num].IsMiniShow == 1) ? true : false);
						}
						if (myProductInf[num].AddTime < myProductInf[num].EndTime)
						{
							if (((myProductInf[num].AddTime <= DateTime.Now && myProductInf[num].EndTime >= DateTime.Now) ? true : false) && flag)
							{
								array[num2] = default(DSStructon.clsMain.stProductInf);
								array[num2] = myProductInf[num];
								// Same cap rule as in mode -1: the break comes right after the
								// capped match is stored, so at most intNum1 entries are written.
								if ((myInput.intNum1 >= 0) && (num2 >= myInput.intNum1 - 1))
								{
									break;
								}
								num2++;
							}
						}
						else if (myProductInf[num].AddTime <= DateTime.Now && flag)
						{
							array[num2] = default(DSStructon.clsMain.stProductInf);
							array[num2] = myProductInf[num];
							if ((myInput.intNum1 >= 0) && (num2 >= myInput.intNum1 - 1))
							{
								break;
							}
							num2++;
						}
						num++;
					}
				}
				return array;
			// Mode 1 is mode 0 plus the requirement that IsCommend is true.
			case 1:
				num3 = 0;
				num = 0;
				while (num < myProductInf.Length)
				{
					flag = true;
				    // The TerminalType > 0 guard gives the same outcome as mode 0's unguarded
				    // checks, since only 1, 2 and 3 change flag.
				    if (myInput.TerminalType > 0)
					{
					    if (myInput.TerminalType == 1)
						{
							flag = ((myProductInf[num].IsPcShow == 1) ? true : false);
						}
					    if (myInput.TerminalType == 2)
						{
							flag = ((myProductInf[num].IsMobileShow == 1) ? true : false);
						}
					    if (myInput.TerminalType == 3)
						{
							flag = ((myProductInf[num].IsMiniShow == 1) ? true : false);
						}
					}
					if (myProductInf[num].AddTime < myProductInf[num].EndTime)
					{
						// IsCommend is tested alongside the full time window; in the open-ended
						// branch below, it is combined with AddTime alone.
						if (((myProductInf[num].AddTime <= DateTime.Now && myProductInf[num].IsCommend && myProductInf[num].EndTime >= DateTime.Now) ? true : false) && flag)
						{
							num3++;
							if ((myInput.intNum1 >= 0) && (num3 >= myInput.intNum1))
							{
								break;
							}
						}
					}
					else if (((myProductInf[num].AddTime <= DateTime.Now && myProductInf[num].IsCommend) ? true : false) && flag)
					{
						// Counts the open-ended record under the same cap rule as the windowed
						// branch.
						num3++;
						if ((myInput.intNum1 >= 0) && (num3 >= myInput.intNum1))
						{
							break;
						}
					}
					num++;
				}
				array = new DSStructon.clsMain.stProductInf[num3];
				num2 = 0;
				if (num3 > 0)
				{
					num = 0;
					while (num < myProductInf.Length)
					{
						flag = true;
					    if (myInput.TerminalType > 0)
						{
						    if (myInput.TerminalType == 1)
							{
								flag = ((myProductInf[num].IsPcShow == 1) ? true : false);
							}
						    if (myInput.TerminalType == 2)
							{
								flag = ((myProductInf[num].IsMobileShow == 1) ? true : false);
							}
						    if (myInput.TerminalType == 3)
							{
								flag = ((myProductInf[num].IsMiniShow == 1) ? true : false);
							}
						}
						if (myProductInf[num].AddTime < myProductInf[num].EndTime)
						{
							if (((myProductInf[num].AddTime <= DateTime.Now && myProductInf[num].IsCommend && myProductInf[num].EndTime >= DateTime.Now) ? true : false) && flag)
							{
								array[num2] = default(DSStructon.clsMain.stProductInf);
								array[num2] = myProductInf[num];
								if ((myInput.intNum1 >= 0) && (num2 >= myInput.intNum1 - 1))
								{
									break;
								}
								num2++;
							}
						}
						else if (((myProductInf[num].AddTime <= DateTime.Now && myProductInf[num].IsCommend) ? true : false) && flag)
						{
							array[num2] = default(DSStructon.clsMain.stProductInf);
							array[num2] = myProductInf[num];
							if ((myInput.intNum1 >= 0) && (num2 >= myInput.intNum1 - 1))
							{
								break;
							}
							num2++;
						}
						num++;
					}
				}
				return array;
			// Mode 2 follows mode 1 exactly but requires IsSpecial instead of IsCommend.
			case 2:
				num3 = 0;
				num = 0;
				while (num < myProductInf.Length)
				{
					flag = true;
				    if (myInput.TerminalType > 0)
					{
					    if (myInput.TerminalType == 1)
						{
							flag = ((myProductInf[num].IsPcShow == 1) ? true : false);
						}
					    if (myInput.TerminalType == 2)
						{
							flag = ((myProductInf[num].IsMobileShow == 1) ? true : false);
						}
					    if (myInput.TerminalType == 3)
						{
							flag = ((myProductInf[num].IsMiniShow == 1) ? true : false);
						}
					}
					if (myProductInf[num].AddTime < myProductInf[num].EndTime)
					{
						if (((myProductInf[num].AddTime <= DateTime.Now && myProductInf[num].IsSpecial && myProductInf[num].EndTime >= DateTime.Now) ? true : false) && flag)
						{
							num3++;
							if ((myInput.intNum1 >= 0) && (num3 >= myInput.intNum1))
							{
								break;
							}
						}
					}
					else if (((myProductInf[num].AddTime <= DateTime.Now && myProductInf[num].IsSpecial) ? true : false) && flag)
					{
						num3++;
						if ((myInput.intNum1 >= 0) && (num3 >= myInput.intNum1))
						{
							break;
						}
					}
					num++;
				}
				array = new DSStructon.clsMain.stProductInf[num3];
				num2 = 0;
				if (num3 > 0)
				{
					num = 0;
					while (num < myProductInf.Length)
					{
						flag = true;
					    if (myInput.TerminalType > 0)
						{
						    if (myInput.TerminalType == 1)
							{
								flag = ((myProductInf[num].IsPcShow == 1) ? true : false);
							}
						    if (myInput.TerminalType == 2)
							{
								flag = ((myProductInf[num].IsMobileShow == 1) ? true : false);
							}
						    if (myInput.TerminalType == 3)
							{
								flag = ((myProductInf[num].IsMiniShow == 1) ? true : false);
							}
						}
						if (myProductInf[num].AddTime < myProductInf[num].EndTime)
						{
							if (((myProductInf[num].AddTime <= DateTime.Now && myProductInf[num].IsSpecial && myProductInf[num].EndTime >= DateTime.Now) ? true : false) && flag)
							{
								array[num2] = default(DSStructon.clsMain.stProductInf);
								array[num2] = myProductInf[num];
								if ((myInput.intNum1 >= 0) && (num2 >= myInput.intNum1 - 1))
								{
									break;
								}
								num2++;
							}
						}
						else if (((myProductInf[num].AddTime <= DateTime.Now && myProductInf[num].IsSpecial) ? true : false) && flag)
						{
							array[num2] = default(DSStructon.clsMain.stProductInf);
							array[num2] = myProductInf[num];
							if ((myInput.intNum1 >= 0) && (num2 >= myInput.intNum1 - 1))
							{
								break;
							}
							num2++;
						}
						num++;
					}
				}
				return array;
			// Mode 5 follows the same pattern with IsFirstPage as the required property.
			case 5:
				num3 = 0;
				num = 0;
				while (num < myProductInf.Length)
				{
					flag = true;
				    if (myInput.TerminalType > 0)
					{
					    if (myInput.TerminalType == 1)
						{
							flag = ((myProductInf[num].IsPcShow == 1) ? true : false);
						}
					    if (myInput.TerminalType == 2)
						{
							flag = ((myProductInf[num].IsMobileShow == 1) ? true : false);
						}
					    if (myInput.TerminalType == 3)
						{
							flag = ((myProductInf[num].IsMiniShow == 1) ? true : false);
						}
					}
					if (myProductInf[num].AddTime < myProductInf[num].EndTime)
					{
						if (((myProductInf[num].AddTime <= DateTime.Now && myProductInf[num].IsFirstPage && myProductInf[num].EndTime >= DateTime.Now) ? true : false) && flag)
						{
							num3++;
							if ((myInput.intNum1 >= 0) && (num3 >= myInput.intNum1))
							{
								break;
							}
						}
					}
					else if (((myProductInf[num].AddTime <= DateTime.Now && myProductInf[num].IsFirstPage) ? true : false) && flag)
					{
						num3++;
						if ((myInput.intNum1 >= 0) && (num3 >= myInput.intNum1))
						{
							break;
						}
					}
					num++;
				}
				array = new DSStructon.clsMain.stProductInf[num3];
				num2 = 0;
				if (num3 > 0)
				{
					num = 0;
					while (num < myProductInf.Length)
					{
						flag = true;
					    if (myInput.TerminalType > 0)
						{
						    if (myInput.TerminalType == 1)
							{
								flag = ((myProductInf[num].IsPcShow == 1) ? true : false);
							}
						    if (myInput.TerminalType == 2)
							{
								flag = ((myProductInf[num].IsMobileShow == 1) ? true : false);
							}
						    if (myInput.TerminalType == 3)
							{
								flag = ((myProductInf[num].IsMiniShow == 1) ? true : false);
							}
						}
						if (myProductInf[num].AddTime < myProductInf[num].EndTime)
						{
							if (((myProductInf[num].AddTime <= DateTime.Now && myProductInf[num].IsFirstPage && myProductInf[num].EndTime >= DateTime.Now) ? true : false) && flag)
							{
								array[num2] = default(DSStructon.clsMain.stProductInf);
								array[num2] = myProductInf[num];
								if ((myInput.intNum1 >= 0) && (num2 >= myInput.intNum1 - 1))
								{
									break;
								}
								num2++;
							}
						}
						else if (((myProductInf[num].AddTime <= DateTime.Now && myProductInf[num].IsFirstPage) ? true : false) && flag)
						{
							array[num2] = default(DSStructon.clsMain.stProductInf);
							array[num2] = myProductInf[num];
							if ((myInput.intNum1 >= 0) && (num2 >= myInput.intNum1 - 1))
							{
								break;
							}
							num2++;
						}
						num++;
					}
				}
				return array;
			// Mode 11 ignores the terminal flag and the cap. Every live record for which both
			// IsSamenessByProductID(ProductID, strPar1) and IsShowByClassID(ClassID, strPar2)
			// return true is returned.
			case 11:
				num3 = 0;
				num = 0;
				while (num < myProductInf.Length)
				{
					if (myProductInf[num].AddTime < myProductInf[num].EndTime)
					{
						// Because && stops at the first false operand, the two helper calls run
						// only for records that already passed the time tests, once per such
						// record in each pass.
						if (myProductInf[num].AddTime <= DateTime.Now && myProductInf[num].EndTime >= DateTime.Now && this.IsSamenessByProductID(myProductInf[num].ProductID, myInput.strPar1) && this.IsShowByClassID(myProductInf[num].ClassID, myInput.strPar2))
						{
							num3++;
						}
					}
					else if (myProductInf[num].AddTime <= DateTime.Now && this.IsSamenessByProductID(myProductInf[num].ProductID, myInput.strPar1) && this.IsShowByClassID(myProductInf[num].ClassID, myInput.strPar2))
					{
						num3++;
					}
					num++;
				}
				array = new DSStructon.clsMain.stProductInf[num3];
				num2 = 0;
				if (num3 > 0)
				{
					num = 0;
					while (num < myProductInf.Length)
					{
						if (myProductInf[num].AddTime < myProductInf[num].EndTime)
						{
							if (myProductInf[num].AddTime <= DateTime.Now && myProductInf[num].EndTime >= DateTime.Now && this.IsSamenessByProductID(myProductInf[num].ProductID, myInput.strPar1) && this.IsShowByClassID(myProductInf[num].ClassID, myInput.strPar2))
							{
								array[num2] = default(DSStructon.clsMain.stProductInf);
								array[num2] = myProductInf[num];
								// Without a cap, num2 simply tracks how many matches have been
								// written and ends equal to num3.
								num2++;
							}
						}
						else if (myProductInf[num].AddTime <= DateTime.Now && this.IsSamenessByProductID(myProductInf[num].ProductID, myInput.strPar1) && this.IsShowByClassID(myProductInf[num].ClassID, myInput.strPar2))
						{
							array[num2] = default(DSStructon.clsMain.stProductInf);
							array[num2] = myProductInf[num];
							num2++;
						}
						num++;
					}
				}
				return array;
			// Mode 15 keeps live records whose BrandID, rendered as text with ToString, equals
			// strPar2, with the cap applied but no terminal check.
			case 15:
				num3 = 0;
				num = 0;
				while (num < myProductInf.Length)
				{
					if (myProductInf[num].AddTime < myProductInf[num].EndTime)
					{
						// The comparison is on text, so strPar2 must match the rendered BrandID
						// character for character for a record to be kept.
						if (myProductInf[num].AddTime <= DateTime.Now && myProductInf[num].BrandID.ToString() == myInput.strPar2 && myProductInf[num].EndTime >= DateTime.Now)
						{
							num3++;
							if ((myInput.intNum1 >= 0) && (num3 >= myInput.intNum1))
							{
								break;
							}
						}
					}
					else if (myProductInf[num].AddTime <= DateTime.Now && myProductInf[num].BrandID.ToString() == myInput.strPar2)
					{
						num3++;
						if ((myInput.intNum1 >= 0) && (num3 >= myInput.intNum1))
						{
							break;
						}
					}
					num++;
				}
				array = new DSStructon.clsMain.stProductInf[num3];
				num2 = 0;
				if (num3 > 0)
				{
					num = 0;
					while (num < myProductInf.Length)
					{
						if (myProductInf[num].AddTime < myProductInf[num].EndTime)
						{
							if (myProductInf[num].AddTime <= DateTime.Now && myProductInf[num].BrandID.ToString() == myInput.strPar2 && myProductInf[num].EndTime >= DateTime.Now)
							{
								array[num2] = default(DSStructon.clsMain.stProductInf);
								array[num2] = myProductInf[num];
								if ((myInput.intNum1 >= 0) && (num2 >= myInput.intNum1 - 1))
								{
									break;
								}
								num2++;
							}
						}
						else if (myProductInf[num].AddTime <= DateTime.Now && myProductInf[num].BrandID.ToString() == myInput.strPar2)
						{
							array[num2] = default(DSStructon.clsMain.stProductInf);
							array[num2] = myProductInf[num];
							if ((myInput.intNum1 >= 0) && (num2 >= myInput.intNum1 - 1))
							{
								break;
							}
							num2++;
						}
						num++;
					}
				}
				return array;
			// Mode 16 is mode 15 with ClassID compared against strPar2 instead of BrandID.
			case 16:
				num3 = 0;
				num = 0;
				while (num < myProductInf.Length)
				{
					if (myProductInf[num].AddTime < myProductInf[num].EndTime)
					{
						if (myProductInf[num].AddTime <= DateTime.Now && myProductInf[num].ClassID.ToString() == myInput.strPar2 && myProductInf[num].EndTime >= DateTime.Now)
						{
							num3++;
							if ((myInput.intNum1 >= 0) && (num3 >= myInput.intNum1))
							{
								break;
							}
						}
					}
					else if (myProductInf[num].AddTime <= DateTime.Now && myProductInf[num].ClassID.ToString() == myInput.strPar2)
					{
						num3++;
						if ((myInput.intNum1 >= 0) && (num3 >= myInput.intNum1))
						{
							break;
						}
					}
					num++;
				}
				array = new DSStructon.clsMain.stProductInf[num3];
				num2 = 0;
				if (num3 > 0)
				{
					num = 0;
					while (num < myProductInf.Length)
					{
						if (myProductInf[num].AddTime < myProductInf[num].EndTime)
						{
							if (myProductInf[num].AddTime <= DateTime.Now && myProductInf[num].ClassID.ToString() == myInput.strPar2 && myProductInf[num].EndTime >= DateTime.Now)
							{
								array[num2] = default(DSStructon.clsMain.stProductInf);
								array[num2] = myProductInf[num];
								if ((myInput.intNum1 >= 0) && (num2 >= myInput.intNum1 - 1))
								{
									break;
								}
								num2++;
							}
						}
						else if (myProductInf[num].AddTime <= DateTime.Now && myProductInf[num].ClassID.ToString() == myInput.strPar2)
						{
							array[num2] = default(DSStructon.clsMain.stProductInf);
							array[num2] = myProductInf[num];
							if ((myInput.intNum1 >= 0) && (num2 >= myInput.intNum1 - 1))
							{
								break;
							}
							num2++;
						}
						num++;
					}
				}
				return array;
			// Mode 20 matches ProviderID's text against strPar1 and applies only the cap. It has
			// neither a time window nor a terminal check, so expired and not-yet-started records
			// are included.
			case 20:
				num3 = 0;
				num = 0;
				while (num < myProductInf.Length)
				{
					if (myProductInf[num].ProviderID.ToString() == myInput.strPar1)
					{
						num3++;
						if ((myInput.intNum1 >= 0) && (num3 >= myInput.intNum1))
						{
							break;
						}
					}
					num++;
				}
				array = new DSStructon.clsMain.stProductInf[num3];
				num2 = 0;
				if (num3 > 0)
				{
					num = 0;
					while (num < myProductInf.Length)
					{
						if (myProductInf[num].ProviderID.ToString() == myInput.strPar1)
						{
							array[num2] = default(DSStructon.clsMain.stProductInf);
							array[num2] = myProductInf[num];
							if ((myInput.intNum1 >= 0) && (num2 >= myInput.intNum1 - 1))
							{
								break;
							}
							num2++;
						}
						num++;
					}
				}
				return array;
			// Mode 26 keeps live records whose intAmount is exactly 0, with the cap applied but no
			// terminal check.
			case 26:
				num3 = 0;
				num = 0;
				while (num < myProductInf.Length)
				{
					if (myProductInf[num].AddTime < myProductInf[num].EndTime)
					{
						if (myProductInf[num].AddTime <= DateTime.Now && myProductInf[num].intAmount == 0 && myProductInf[num].EndTime >= DateTime.Now)
						{
							num3++;
							if ((myInput.intNum1 >= 0) && (num3 >= myInput.intNum1))
							{
								break;
							}
						}
					}
					else if (myProductInf[num].AddTime <= DateTime.Now && myProductInf[num].intAmount == 0)
					{
						num3++;
						if ((myInput.intNum1 >= 0) && (num3 >= myInput.intNum1))
						{
							break;
						}
					}
					num++;
				}
				array = new DSStructon.clsMain.stProductInf[num3];
				num2 = 0;
				if (num3 > 0)
				{
					num = 0;
					while (num < myProductInf.Length)
					{
						if (myProductInf[num].AddTime < myProductInf[num].EndTime)
						{
							if (myProductInf[num].AddTime <= DateTime.Now && myProductInf[num].intAmount == 0 && myProductInf[num].EndTime >= DateTime.Now)
							{
								array[num2] = default(DSStructon.clsMain.stProductInf);
								array[num2] = myProductInf[num];
								if ((myInput.intNum1 >= 0) && (num2 >= myInput.intNum1 - 1))
								{
									break;
								}
								num2++;
							}
						}
						else if (myProductInf[num].AddTime <= DateTime.Now && myProductInf[num].intAmount == 0)
						{
							array[num2] = default(DSStructon.clsMain.stProductInf);
							array[num2] = myProductInf[num];
							if ((myInput.intNum1 >= 0) && (num2 >= myInput.intNum1 - 1))
							{
								break;
							}
							num2++;
						}
						num++;
					}
				}
				return array;
			// Any other intType, such as 3 or 4, returns null rather than an empty array, so
			// callers must tell the two apart.
			default:
				return null;
			}
		}
	}
}
