using System.Collections.Generic;

namespace dts
{
    /// <summary>
    /// Sorts a range of a list in place, ascending by card id.
    /// </summary>
    public static class Sorter
    {
        public static void QuickSort(List<int> list, int left, int right)
        {
            if (right > left)
            {
                list.Sort(left, right - left + 1, Comparer<int>.Default);
            }
        }

        public static void SortCard(List<Card> cards, int left, int right)
        {
            if (right > left)
            {
                cards.Sort(left, right - left + 1, Comparer<Card>.Create((a, b) => a.CardId.CompareTo(b.CardId)));
            }
        }
    }
}
