/*
 * Finds the guestbook type configuration whose GuestBookType, as text, equals the input's first
 * parameter, or returns a default configuration.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using DSStructon;

namespace SoldeVex
{
    public partial class clsMain
    {
        #region 留言本配置==================================================

        /// <summary>
        /// 获取留言本类型配置参数
        /// </summary>
        public DSStructon.clsMain.stGuestBookConfig getGuestBookConfig(DSStructon.clsMain.stGuestBookConfig[] myAllInf, DSStructon.clsMain.stInParamter myInput)
        {
            DSStructon.clsMain.stGuestBookConfig myOut = new DSStructon.clsMain.stGuestBookConfig();

            // Only intType 0 performs a lookup; any other value returns the default myOut.
            if (myInput.intType == 0)
            {
                for (int i = 0; i < myAllInf.Length; i++)
                {
                    // The first match wins; e.g. strPar1 "2" selects the earliest entry whose type
                    // prints as "2".
                    if (myAllInf[i].GuestBookType.ToString() == myInput.strPar1)
                    {
                        myOut = myAllInf[i];
                        break;
                    }
                }
                return myOut;
            }
            else
                return myOut;
        }

        #endregion
    }
}
