/*
 * Finds the class-info entry whose ClassID, as a string, equals the first input parameter, or
 * returns a freshly constructed record if none does.
 */
using System.Security.Cryptography;
using System.Web;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Security.Permissions;
using System.Net.Mail;
using DSStructon;


namespace SoldeVex
{
    public partial class clsMain
    {
        public DSStructon.clsMain.stClassInf getClassInf(DSStructon.clsMain.stClassInf[] myClass, DSStructon.clsMain.stInParamter myInput)
        {
            int i;
            DSStructon.clsMain.stClassInf retValue = new DSStructon.clsMain.stClassInf();
            for (i = 0; i < myClass.Length; i++) { 
                // This is an exact string match on ClassID's ToString output, and the first match
                // wins, so later duplicates are ignored.
                if (myClass[i].ClassID.ToString() == myInput.strPar1 )
                {
                    retValue = myClass[i];
                    break;
                }
            }
            // With an empty array or no match, the caller gets the new record made before the
            // loop.
            return retValue;
        }
    }
}
