using System;
using System.Linq;
using SoldeVex;
using Xunit;
using DS = DSStructon.clsMain;
using SortType = SoldeVex.clsMain.enumProductInfSortType;

namespace SoldeVex.Tests
{
    public class ProductFilterTests
    {
        private readonly clsMain main = new clsMain();
        /// <summary>
        /// Now is read once so that every product shares one reference time. Windows are at least a
        /// day wide, so the filter's own clock reading cannot change the result.
        /// </summary>
        private static readonly DateTime Now = DateTime.Now;

        // On sale now unless a window is given; EndTime before AddTime means no end.
        private static DS.stProductInf Product(int id, int classID = 1, int brandID = 1, int providerID = 1,
            double startDays = -1, double endDays = 1)
        {
            return new DS.stProductInf
            {
                ProductID = id, ClassID = classID, BrandID = brandID, ProviderID = providerID,
                AddTime = Now.AddDays(startDays), EndTime = Now.AddDays(endDays),
                IsCommend = true, IsSpecial = true, IsFirstPage = true,
                IsPcShow = 1, IsMobileShow = 1, IsMiniShow = 1
            };
        }

        private static int[] Ids(DS.stProductInf[] result)
        {
            return result.Select(p => p.ProductID).ToArray();
        }

        /// <summary>
        /// An intNum1 of -1 means no limit, and a TerminalType of 0 means no device filter.
        /// </summary>
        private static DS.stInParamter Input(int type, string par1 = null, string par2 = null, string par3 = null, int num1 = -1, int terminal = 0)
        {
            return new DS.stInParamter { intType = type, strPar1 = par1, strPar2 = par2, strPar3 = par3, intNum1 = num1, TerminalType = terminal };
        }

        [Fact]
        public void GetAllProductInfKeepsTheClassInInputOrder()
        {
            DS.stProductInf[] products = { Product(1, classID: 7), Product(2, classID: 8), Product(3, classID: 7) };
            Assert.Equal(new[] { 1, 3 }, Ids(main.getAllProductInf(products, Input(16, par2: "7"))));
        }

        [Fact]
        public void GetAllProductInf2KeepsTheBrandsAndClassesListed()
        {
            DS.stProductInf[] products = { Product(1, brandID: 1), Product(2, brandID: 2, classID: 5), Product(3, brandID: 3), Product(4, brandID: 2) };
            // strPar2 holds the class and strPar3 the brand list. Product 1 fails on brand 1 and
            // product 2 on class 5, which leaves 3 and 4.
            DS.stProductInf[] result = main.getAllProductInf2(products, Input((int)SortType.ProductInfSortType_ByAddTime_AND_ProductID_ByBrandID_AND_ByClassID, par2: "1", par3: "2,3"));
            Assert.Equal(new[] { 3, 4 }, Ids(result));
        }

        [Fact]
        public void SaleWindowDropsEndedAndFutureProductsButKeepsOpenEndedOnes()
        {
            // Product 2 has ended and product 3 has not started. Product 4 ends before it starts,
            // so it counts as open-ended. Product 5 also ends before it starts but starts in two
            // days, so it is still dropped.
            DS.stProductInf[] products =
            {
                Product(1), Product(2, startDays: -3, endDays: -2), Product(3, startDays: 2, endDays: 3),
                Product(4, startDays: -2, endDays: -3), Product(5, startDays: 2, endDays: 1)
            };
            Assert.Equal(new[] { 1, 4 }, Ids(main.getAllProductInf(products, Input(0))));
            Assert.Equal(new[] { 1, 4 }, Ids(main.getAllProductInf(products, Input(15, par2: "1"))));
            Assert.Equal(new[] { 1, 4 }, Ids(main.getAllProductInf2(products, Input((int)SortType.ProductInfSortType_ByAddTime_AND_ProductID_ByClassID, par2: "1"))));
            // AllInf applies no sale window and keeps all five products.
            Assert.Equal(new[] { 1, 2, 3, 4, 5 }, Ids(main.getAllProductInf2(products, Input((int)SortType.ProductInfSortType_AllInf))));
        }

        [Fact]
        public void DeviceFlagsFilterByTerminalType()
        {
            DS.stProductInf pcOnly = Product(1);
            pcOnly.IsMobileShow = 0;
            pcOnly.IsMiniShow = 0;
            DS.stProductInf mobileOnly = Product(2);
            mobileOnly.IsPcShow = 0;
            mobileOnly.IsMiniShow = 0;
            DS.stProductInf openEndedMini = Product(3, endDays: -2);
            openEndedMini.IsPcShow = 0;
            openEndedMini.IsMobileShow = 0;
            DS.stProductInf[] products = { pcOnly, mobileOnly, openEndedMini };
            // Terminal 1 is PC, 2 is mobile, 3 is mini and 4 shows everything. Product 3 ended two
            // days ago but starts later than that, so it stays as an open-ended product.
            Assert.Equal(new[] { 1 }, Ids(main.getAllProductInf(products, Input(1, terminal: 1))));
            Assert.Equal(new[] { 2 }, Ids(main.getAllProductInf(products, Input(2, terminal: 2))));
            Assert.Equal(new[] { 3 }, Ids(main.getAllProductInf(products, Input(5, terminal: 3))));
            Assert.Equal(new[] { 1, 2, 3 }, Ids(main.getAllProductInf(products, Input(1, terminal: 4))));
            // Type 0 applies the device filter too.
            Assert.Equal(new[] { 1 }, Ids(main.getAllProductInf(products, Input(0, terminal: 1))));
            Assert.Equal(new[] { 3 }, Ids(main.getAllProductInf(products, Input(0, terminal: 3))));
        }

        [Fact]
        public void IntNum1LimitsTheCountAndANegativeValueKeepsAll()
        {
            DS.stProductInf[] products = { Product(1), Product(2), Product(3) };
            Assert.Equal(new[] { 1, 2 }, Ids(main.getAllProductInf(products, Input(-1, num1: 2))));
            Assert.Equal(new[] { 1, 2 }, Ids(main.getAllProductInf(products, Input(0, num1: 2))));
            Assert.Equal(new[] { 1, 2, 3 }, Ids(main.getAllProductInf(products, Input(-1))));
            Assert.Equal(new[] { 1, 2 }, Ids(main.getAllProductInf2(products, Input((int)SortType.ProductInfSortType_ByAddTime_AND_ProductID_ByIsCommend_AND_ByBrandID_AND_ByClassID, num1: 2))));
            // A limit of 0 still gives one product here, so only a negative intNum1 means "keep
            // all".
            Assert.Equal(new[] { 1 }, Ids(main.getAllProductInf2(products, Input((int)SortType.ProductInfSortType_AllInf, num1: 0))));
        }

        [Fact]
        public void BrandClassAndSupplierMatchTheirTextExactly()
        {
            DS.stProductInf[] products =
            {
                Product(1, brandID: 4, classID: 5, providerID: 6),
                Product(2, brandID: 5, classID: 6, providerID: 4, startDays: -3, endDays: -2),
                Product(3, brandID: 6, classID: 4, providerID: 5)
            };
            // Both methods must agree on every case below. Type 15 matches the brand and type 16
            // the class, and product 2 is outside its sale window.
            foreach (Func<DS.stProductInf[], DS.stInParamter, DS.stProductInf[]> filter in new Func<DS.stProductInf[], DS.stInParamter, DS.stProductInf[]>[] { main.getAllProductInf, main.getAllProductInf2 })
            {
                Assert.Equal(new[] { 3 }, Ids(filter(products, Input(15, par2: "6"))));
                // "06" finds nothing, so brand IDs are compared as text.
                Assert.Empty(filter(products, Input(15, par2: "06")));
                Assert.Equal(new[] { 1 }, Ids(filter(products, Input(16, par2: "5"))));
                // The supplier list ignores the sale window.
                Assert.Equal(new[] { 2 }, Ids(filter(products, Input(20, par1: "4"))));
            }
        }

        [Fact]
        public void ProductAndClassCaseKeepsListedProductsInShownClasses()
        {
            DS.stProductInf[] products = { Product(1, classID: 7), Product(2, classID: 8), Product(3, classID: 7), Product(4, classID: 7, endDays: -2) };
            foreach (Func<DS.stProductInf[], DS.stInParamter, DS.stProductInf[]> filter in new Func<DS.stProductInf[], DS.stInParamter, DS.stProductInf[]>[] { main.getAllProductInf, main.getAllProductInf2 })
            {
                // Type 11 keeps the listed products in list order, and an empty strPar2 applies no
                // class filter. Product 4 is kept after its end date, and intNum1 1 does not cut
                // the result to one.
                Assert.Equal(new[] { 2, 3, 4 }, Ids(filter(products, Input(11, par1: "2,3,4", par2: "", num1: 1))));
                Assert.Equal(new[] { 3, 4 }, Ids(filter(products, Input(11, par1: "2,3,4", par2: "7"))));
                // An empty product list gives an empty result rather than null.
                Assert.Empty(filter(products, Input(11, par1: "", par2: "7")));
            }
        }

        [Fact]
        public void UnknownTypeOrNullCatalogueGivesNull()
        {
            DS.stProductInf[] products = { Product(1) };
            Assert.Null(main.getAllProductInf(products, Input(99)));
            Assert.Null(main.getAllProductInf2(products, Input(99)));
            Assert.Null(main.getAllProductInf(null, Input(-1)));
            Assert.Null(main.getAllProductInf2(null, Input(-1)));
        }
    }
}
