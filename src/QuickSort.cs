/*
 * Sorts in place either an int array or an array of stProductInf records, keyed on flClickNum,
 * AddTime or flPrice, ascending or descending, over the inclusive index range low..high. Each
 * public Sort method returns at once for fewer than two elements and orders a pair with one
 * compare. Larger ranges go to a recursive method that calls its matching Partition, which puts
 * the range's first element at its final index and returns that index. The recursion then sorts
 * the ranges on either side. No state is shared between calls, and the two Swap overloads exchange
 * array slots through ref.
 */
using System.Web;
using stProductInf = DSStructon.clsMain.stProductInf;
namespace SoldeVex
{
    /// <summary>
    /// Sort 的摘要说明
    /// </summary>
    public class  QuickSort
    {
        /// <summary>
        /// The class keeps no fields, so one instance can serve any number of sorts and the
        /// constructor has nothing to set up.
        /// </summary>
        public QuickSort()
        {
        }
        //记录交换
        private void Swap(ref int left, ref int right)
        {
            // Both parameters are ref, so callers pass array elements such as ref list[low] and
            // the exchange happens in the array itself, with nothing to copy back.
            int temp = left;
            left = right;
            right = temp;
        }
        ///--------- 快速排序 ------------
        /// <summary>
        /// 快速排序
        /// </summary>
        /// <param name="list"></param>
        /// <param name="low">起始下标 一般为0</param>
        /// <param name="high">list.Length-1</param>
        public void Sort(int[] list, int low, int high)
        {
            // low and high are inclusive, so a single element (high == low) or an empty or
            // inverted range needs no work; in that case the list is never read, even when it is
            // null.
            if (high <= low) return;
            // Two elements need only one compare: with list = {5, 2}, low 0 and high 1, the swap
            // gives {2, 5} without a partition call.
            if (high == low + 1)
            { //只有二个数据项
                if (list[low] > list[high])
                    Swap(ref list[low], ref list[high]); //一次交换
                return;
            }
            // Three or more elements go through the recursive partition sort; indexes outside the
            // array make the indexing throw IndexOutOfRangeException.
            QuickSortInterative(list, low, high);
        }
        /// <summary>
        /// 快速排序 递归算法
        /// </summary>
        private void QuickSortInterative(int[] list, int low, int high)
        {
            // A range of fewer than two elements is already in order, which ends the recursion.
            if (low < high)
            {
                // After Partition, list[mid] holds the old first element at its final place, with
                // values <= it to its left and >= it to its right, so mid is left out of both
                // recursive calls.
                int mid = Partition(list, low, high); //一次划分递归
                // The pivot is always the first element, so input already in order splits off one
                // element per call; recursion depth then grows with the range length and the work
                // becomes quadratic.
                QuickSortInterative(list, low, mid - 1);
                QuickSortInterative(list, mid + 1, high);
            }
        }
        /// <summary>
        /// 快速排序 划分子函数
        /// </summary>
        private int Partition(int[] list, int low, int high)
        {
            // The pivot value is copied out, and the pivot element moves between the two ends: it
            // sits at list[low] at the top of each outer pass and at list[high] after the first
            // swap in a pass.
            int pivot = list[low];  //以第一个数据项为中心 
            while (low < high)
            { //从左右二端交替扫描
                // Elements not smaller than the pivot may stay on the right; equal keys can land
                // on either side, so the relative order of equal values is not kept.
                while (low < high && list[high] >= pivot)
                    high--; //向左扫描
                // Meeting here means list[low], which is the pivot, is already at its final index.
                if (low == high) break;
                // The smaller element at high moves left and the pivot moves to high, so low can
                // step past the slot just filled.
                Swap(ref list[low], ref list[high]);  //交换
                low++; //左端下标加 1 
                while (low < high && list[low] <= pivot)
                    low++; //向右扫描
                // If the left scan reached high, it stopped on the pivot itself and the pass ends
                // with low == high at the pivot's index; otherwise the larger element goes right
                // and the pivot returns to low.
                if (low != high)
                {
                    Swap(ref list[low], ref list[high]);  //交换
                    high--; //右端下标减 1 
                }
            }
            // For {3, 1, 4, 2} over 0..3: pivot 3; 2 swaps with 3 giving {2, 1, 4, 3}; low stops
            // at 2 on the 4; 4 swaps with 3 giving {2, 1, 3, 4}; high becomes 2, the loop ends and
            // 2 is returned, where 3 now stands.
            return low; //返回相遇下标
        }
        ///--------- 快速排序 ------------
        /// <summary>
        /// 记录交换
        /// </summary>
        private void Swap(ref stProductInf left, ref stProductInf right)
        {
            // This is the same ref exchange as the int overload, used for stProductInf slots so
            // the product sorts reorder whole records inside the array.
            stProductInf temp = left;
            left = right;
            right = temp;
        }
        /// <summary>
        /// 快速排序
        /// </summary>
        /// <param name="list"></param>
        /// <param name="low">起始下标 一般为0</param>
        /// <param name="high">list.Length-1</param>
        public void Sort_Click_Asc(stProductInf[] list, int low, int high)
        {
            // Ascending by flClickNum, with the same guards as the int Sort: fewer than two
            // elements are left alone and a pair is ordered with one compare.
            if (high <= low) return;
            if (high == low + 1)
            { //只有二个数据项
                if (list[low].flClickNum > list[high].flClickNum)
                    Swap(ref list[low], ref list[high]); //一次交换
                return;
            }
            Sort_Click_Asc_Interative(list, low, high);
        }
        /// <summary>
        /// 快速排序 递归算法
        /// </summary>
        private void Sort_Click_Asc_Interative(stProductInf[] list, int low, int high)
        {
            // This is the same recursion as for ints, with Partition_Click_Asc choosing the split
            // index.
            if (low < high)
            {
                int mid = Partition_Click_Asc(list, low, high); //一次划分递归
                Sort_Click_Asc_Interative(list, low, mid - 1);
                Sort_Click_Asc_Interative(list, mid + 1, high);
            }
        }
        /// <summary>
        /// 快速排序 划分子函数 升序
        /// </summary>
        private int Partition_Click_Asc(stProductInf[] list, int low, int high)
        {
            stProductInf pivot = list[low];  //以第一个数据项为中心 
            while (low < high)
            { //从左右二端交替扫描
                // Only flClickNum is compared, so records with equal counts may change order among
                // themselves.
                while (low < high && list[high].flClickNum >= pivot.flClickNum)
                    high--; //向左扫描
                if (low == high) break;
                Swap(ref list[low], ref list[high]);  //交换
                low++; //左端下标加 1 
                while (low < high && list[low].flClickNum <= pivot.flClickNum)
                    low++; //向右扫描
                if (low != high)
                {
                    Swap(ref list[low], ref list[high]);  //交换
                    high--; //右端下标减 1 
                }
            }
            return low; //返回相遇下标
        }
        /// <summary>
        /// 快速排序
        /// </summary>
        /// <param name="list"></param>
        /// <param name="low">起始下标 一般为0</param>
        /// <param name="high">list.Length-1</param>
        public void Sort_Click_Desc(stProductInf[] list, int low, int high)
        {
            // Descending variant: the pair test swaps when the first count is smaller, so counts
            // {2, 5} become {5, 2}.
            if (high <= low) return;
            if (high == low + 1)
            { //只有二个数据项
                if (list[low].flClickNum < list[high].flClickNum)
                    Swap(ref list[low], ref list[high]); //一次交换
                return;
            }
            Sort_Click_Desc_Interative(list, low, high);
        }
        /// <summary>
        /// 快速排序 递归算法
        /// </summary>
        private void Sort_Click_Desc_Interative(stProductInf[] list, int low, int high)
        {
            if (low < high)
            {
                // The returned index splits the range as in the ascending case, except the larger
                // counts now sit to its left.
                int mid = Partition_Click_Desc(list, low, high); //一次划分递归
                Sort_Click_Desc_Interative(list, low, mid - 1);
                Sort_Click_Desc_Interative(list, mid + 1, high);
            }
        }
        /// <summary>
        /// 快速排序 划分子函数 降序
        /// </summary>
        private int Partition_Click_Desc(stProductInf[] list, int low, int high)
        {
            stProductInf pivot = list[low];  //以第一个数据项为中心 
            while (low < high)
            { //从左右二端交替扫描
                // With the comparisons reversed, values not larger than the pivot stay on the
                // right and larger ones move left, so the range ends up largest first.
                while (low < high && list[high].flClickNum <= pivot.flClickNum)
                    high--; //向左扫描
                if (low == high) break;
                Swap(ref list[low], ref list[high]);  //交换
                low++; //左端下标加 1 
                while (low < high && list[low].flClickNum >= pivot.flClickNum)
                    low++; //向右扫描
                if (low != high)
                {
                    Swap(ref list[low], ref list[high]);  //交换
                    high--; //右端下标减 1 
                }
            }
            return low; //返回相遇下标
        }

        /// <summary>
        /// 快速排序
        /// </summary>
        /// <param name="list"></param>
        /// <param name="low">起始下标 一般为0</param>
        /// <param name="high">list.Length-1</param>
        public void Sort_Time_Desc(stProductInf[] list, int low, int high)
        {
            // Descending by AddTime, larger values first; the pair is swapped when the first
            // AddTime is smaller, and the key is only compared with < and >, so its type must
            // support those operators.
            if (high <= low) return;
            if (high == low + 1)
            { //只有二个数据项
                if (list[low].AddTime < list[high].AddTime)
                    Swap(ref list[low], ref list[high]); //一次交换
                return;
            }
            Sort_Time_Desc_Interative(list, low, high);
        }
        /// <summary>
        /// 快速排序 递归算法
        /// </summary>
        private void Sort_Time_Desc_Interative(stProductInf[] list, int low, int high)
        {
            if (low < high)
            {
                int mid = Partition_Time_Desc(list, low, high); //一次划分递归
                Sort_Time_Desc_Interative(list, low, mid - 1);
                Sort_Time_Desc_Interative(list, mid + 1, high);
            }
        }
        /// <summary>
        /// 快速排序 划分子函数 降序
        /// </summary>
        private int Partition_Time_Desc(stProductInf[] list, int low, int high)
        {
            stProductInf pivot = list[low];  //以第一个数据项为中心 
            while (low < high)
            { //从左右二端交替扫描
                // This is the same reversed scan as Partition_Click_Desc, keyed on AddTime.
                while (low < high && list[high].AddTime <= pivot.AddTime)
                    high--; //向左扫描
                if (low == high) break;
                Swap(ref list[low], ref list[high]);  //交换
                low++; //左端下标加 1 
                while (low < high && list[low].AddTime >= pivot.AddTime)
                    low++; //向右扫描
                if (low != high)
                {
                    Swap(ref list[low], ref list[high]);  //交换
                    high--; //右端下标减 1 
                }
            }
            return low; //返回相遇下标
        }
        /// <summary>
        /// 快速排序
        /// </summary>
        /// <param name="list"></param>
        /// <param name="low">起始下标 一般为0</param>
        /// <param name="high">list.Length-1</param>
        public void Sort_Time_Asc(stProductInf[] list, int low, int high)
        {
            // Ascending by AddTime, smallest value first, with the same two-element shortcut.
            if (high <= low) return;
            if (high == low + 1)
            { //只有二个数据项
                if (list[low].AddTime > list[high].AddTime)
                    Swap(ref list[low], ref list[high]); //一次交换
                return;
            }
            Sort_Time_Asc_Interative(list, low, high);
        }
        /// <summary>
        /// 快速排序 递归算法
        /// </summary>
        private void Sort_Time_Asc_Interative(stProductInf[] list, int low, int high)
        {
            if (low < high)
            {
                int mid = Partition_Time_Asc(list, low, high); //一次划分递归
                Sort_Time_Asc_Interative(list, low, mid - 1);
                Sort_Time_Asc_Interative(list, mid + 1, high);
            }
        }
        /// <summary>
        /// 快速排序 划分子函数 升序
        /// </summary>
        private int Partition_Time_Asc(stProductInf[] list, int low, int high)
        {
            stProductInf pivot = list[low];  //以第一个数据项为中心 
            while (low < high)
            { //从左右二端交替扫描
                // This is the ascending scan of Partition_Click_Asc, keyed on AddTime.
                while (low < high && list[high].AddTime >= pivot.AddTime)
                    high--; //向左扫描
                if (low == high) break;
                Swap(ref list[low], ref list[high]);  //交换
                low++; //左端下标加 1 
                while (low < high && list[low].AddTime <= pivot.AddTime)
                    low++; //向右扫描
                if (low != high)
                {
                    Swap(ref list[low], ref list[high]);  //交换
                    high--; //右端下标减 1 
                }
            }
            return low; //返回相遇下标
        }
        /// <summary>
        /// 快速排序
        /// </summary>
        /// <param name="list"></param>
        /// <param name="low">起始下标 一般为0</param>
        /// <param name="high">list.Length-1</param>
        public void Sort_Price_Desc(stProductInf[] list, int low, int high)
        {
            // Descending by flPrice: for a pair priced 10 and 20 the swap puts 20 first.
            if (high <= low) return;
            if (high == low + 1)
            { //只有二个数据项
                if (list[low].flPrice < list[high].flPrice)
                    Swap(ref list[low], ref list[high]); //一次交换
                return;
            }
            Sort_Price_Desc_Interative(list, low, high);
        }
        /// <summary>
        /// 快速排序 递归算法
        /// </summary>
        private void Sort_Price_Desc_Interative(stProductInf[] list, int low, int high)
        {
            if (low < high)
            {
                int mid = Partition_Price_Desc(list, low, high); //一次划分递归
                Sort_Price_Desc_Interative(list, low, mid - 1);
                Sort_Price_Desc_Interative(list, mid + 1, high);
            }
        }
        /// <summary>
        /// 快速排序 划分子函数 降序
        /// </summary>
        private int Partition_Price_Desc(stProductInf[] list, int low, int high)
        {
            stProductInf pivot = list[low];  //以第一个数据项为中心 
            while (low < high)
            { //从左右二端交替扫描
                // Prices not above the pivot's stay right, and the loop otherwise matches
                // Partition_Click_Desc.
                while (low < high && list[high].flPrice <= pivot.flPrice)
                    high--; //向左扫描
                if (low == high) break;
                Swap(ref list[low], ref list[high]);  //交换
                low++; //左端下标加 1 
                while (low < high && list[low].flPrice >= pivot.flPrice)
                    low++; //向右扫描
                if (low != high)
                {
                    Swap(ref list[low], ref list[high]);  //交换
                    high--; //右端下标减 1 
                }
            }
            return low; //返回相遇下标
        }

        /// <summary>
        /// 快速排序
        /// </summary>
        /// <param name="list"></param>
        /// <param name="low">起始下标 一般为0</param>
        /// <param name="high">list.Length-1</param>
        public void Sort_Price_Asc(stProductInf[] list, int low, int high)
        {
            // Ascending by flPrice. This is the last of six product sorts that differ only in key
            // field and compare direction, so a change to the partition steps has to be repeated
            // in every Partition method.
            if (high <= low) return;
            if (high == low + 1)
            { //只有二个数据项
                if (list[low].flPrice > list[high].flPrice)
                    Swap(ref list[low], ref list[high]); //一次交换
                return;
            }
            Sort_Price_Asc_Interative(list, low, high);
        }
        /// <summary>
        /// 快速排序 递归算法
        /// </summary>
        private void Sort_Price_Asc_Interative(stProductInf[] list, int low, int high)
        {
            if (low < high)
            {
                int mid = Partition_Price_Asc(list, low, high); //一次划分递归
                Sort_Price_Asc_Interative(list, low, mid - 1);
                Sort_Price_Asc_Interative(list, mid + 1, high);
            }
        }
        /// <summary>
        /// 快速排序 划分子函数 升序
        /// </summary>
        private int Partition_Price_Asc(stProductInf[] list, int low, int high)
        {
            stProductInf pivot = list[low];  //以第一个数据项为中心 
            while (low < high)
            { //从左右二端交替扫描
                // This is the ascending scan keyed on flPrice, and equal prices may end up on
                // either side of the pivot.
                while (low < high && list[high].flPrice >= pivot.flPrice)
                    high--; //向左扫描
                if (low == high) break;
                Swap(ref list[low], ref list[high]);  //交换
                low++; //左端下标加 1 
                while (low < high && list[low].flPrice <= pivot.flPrice)
                    low++; //向右扫描
                if (low != high)
                {
                    Swap(ref list[low], ref list[high]);  //交换
                    high--; //右端下标减 1 
                }
            }
            return low; //返回相遇下标
        }
    }
}
