/*
 * Builds three product records in memory, sorts them with QuickSort, filters them through
 * getAllProductInf, prints two string helpers' results and sends one mail only when a server and
 * port are given. One clsMain object serves every call and is released and finalized at the end.
 */
using System;
using SoldeVex;
using DS = DSStructon.clsMain;

namespace Example
{
    // Runs a few of SoldeVex's jobs on data made here.
    // Usage: mono Example.exe [smtp-server port]
    public static class Program
    {
        public static void Main(string[] args)
        {
            clsMain shop = new clsMain();
            // One timestamp is reused, so every AddTime and EndTime is an offset from the same
            // moment; Pot's EndTime is already a day past.
            DateTime now = DateTime.Now;
            DS.stProductInf[] products =
            {
                new DS.stProductInf { ProductID = 1, ProductName = "Tea", ClassID = 2, flPrice = 12.5f, AddTime = now.AddDays(-3), EndTime = now.AddDays(30) },
                new DS.stProductInf { ProductID = 2, ProductName = "Cup", ClassID = 3, flPrice = 4f, AddTime = now.AddDays(-1), EndTime = now.AddDays(30) },
                new DS.stProductInf { ProductID = 3, ProductName = "Pot", ClassID = 2, flPrice = 30f, AddTime = now.AddDays(-2), EndTime = now.AddDays(-1) }
            };

            // The bounds are the first and last index, 0 and 2 here, so all three records are
            // covered.
            new QuickSort().Sort_Price_Asc(products, 0, products.Length - 1);
            Console.Write("QuickSort by price:");
            foreach (DS.stProductInf product in products)
            {
                Console.Write(" " + product.ProductName + " " + product.flPrice);
            }
            Console.WriteLine();

            DS.stProductInf[] onSale = shop.getAllProductInf(products, new DS.stInParamter { intType = 16, strPar2 = "2", intNum1 = -1 });
            Console.Write("getAllProductInf, class 2 on sale:");
            foreach (DS.stProductInf product in onSale)
            {
                Console.Write(" " + product.ProductName);
            }
            Console.WriteLine();

            Console.WriteLine("FilterEmoji: [" + shop.FilterEmoji("Great tea \U0001F375!") + "]");
            Console.WriteLine("getStringRegionValue: [" + shop.getStringRegionValue("<input value=\"42\" />", "value=\"", "\"") + "]");

            // Both arguments are needed: args[0] becomes SMTPServer and args[1] MailPort, kept as
            // text.
            if (args.Length < 2)
            {
                Console.WriteLine("SendEmail: skipped (give an SMTP server and port)");
            }
            else
            {
                DS.stEmail email = new DS.stEmail
                {
                    SMTPServer = args[0], MailPort = args[1], strFrom = "shop@example.com", strTo = "buyer@example.com",
                    strSubject = "Your order", strBody = "Thank you for your order."
                };
                Console.WriteLine("SendEmail: " + shop.SendEmail(email) + " (0 sent, 1 failed)");
            }

            // Dropping the only reference and forcing a collection lets any finalizer of clsMain
            // run before the process exits.
            shop = null;
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
