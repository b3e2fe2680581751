using System;
using System.Linq;
using SoldeVex;
using Xunit;
using stProductInf = DSStructon.clsMain.stProductInf;

namespace SoldeVex.Tests
{
    public class QuickSortTests
    {
        [Fact]
        public void SortOrdersNumbersAndLeavesTheRestOfTheArray()
        {
            int[] list = { 8, 5, 3, 9, 1, 7, 3, 0 };
            // Bounds are inclusive indices: only 5,3,9,1,7,3 become 1,3,3,5,7,9, and the 8 and 0
            // at either end stay where they are.
            new QuickSort().Sort(list, 1, 6);
            Assert.Equal(new[] { 8, 1, 3, 3, 5, 7, 9, 0 }, list);
        }

        private static stProductInf[] Products()
        {
            DateTime day = new DateTime(2026, 1, 1);
            // Clicks are 4,1,5,2,3 and prices 10 minus clicks, so price order is click order
            // reversed. AddTime days are 3,2,0,4,1, an order that differs from both.
            return new[] { 4f, 1f, 5f, 2f, 3f }.Select((v, i) => new stProductInf
            {
                ProductID = i,
                flClickNum = v,
                AddTime = day.AddDays(v * 2 % 5),
                flPrice = 10 - v
            }).ToArray();
        }

        private static void AssertSorted<T>(stProductInf[] list, Func<stProductInf, T> key, bool descending)
        {
            var keys = list.Select(key).ToList();
            var expected = descending ? keys.OrderByDescending(k => k).ToList() : keys.OrderBy(k => k).ToList();
            Assert.Equal(expected, keys);
            // The IDs must still be 0 to 4, so a sort may not lose or duplicate a product.
            Assert.Equal(Enumerable.Range(0, 5), list.Select(p => p.ProductID).OrderBy(id => id));
        }

        [Fact]
        public void ProductsSortByClicksTimeAndPriceEachWay()
        {
            QuickSort sort = new QuickSort();
            stProductInf[] list = Products();
            sort.Sort_Click_Asc(list, 0, 4);
            AssertSorted(list, p => p.flClickNum, false);
            // Each descending sort starts from the ascending result, so it must fully reverse an
            // ordered range.
            sort.Sort_Click_Desc(list, 0, 4);
            AssertSorted(list, p => p.flClickNum, true);
            list = Products();
            sort.Sort_Time_Asc(list, 0, 4);
            AssertSorted(list, p => p.AddTime, false);
            sort.Sort_Time_Desc(list, 0, 4);
            AssertSorted(list, p => p.AddTime, true);
            list = Products();
            sort.Sort_Price_Asc(list, 0, 4);
            AssertSorted(list, p => p.flPrice, false);
            sort.Sort_Price_Desc(list, 0, 4);
            AssertSorted(list, p => p.flPrice, true);
        }

        [Fact]
        public void TwoItemRangeIsSwappedOnlyWhenOutOfOrder()
        {
            QuickSort sort = new QuickSort();
            int[] list = { 2, 1 };
            sort.Sort(list, 0, 1);
            Assert.Equal(new[] { 1, 2 }, list);
            stProductInf[] products = { new stProductInf { flPrice = 1, ProductID = 1 }, new stProductInf { flPrice = 2, ProductID = 2 } };
            // Prices 1 and 2 are in ascending order, so a descending sort must swap them and put
            // product 2 first.
            sort.Sort_Price_Desc(products, 0, 1);
            Assert.Equal(2, products[0].ProductID);
        }
    }
}
