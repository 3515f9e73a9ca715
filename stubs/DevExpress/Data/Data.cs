// Stand-in for DevExpress.Data: sort/summary enums, selection and summary event args used by the grid, and the data controller switch.
using System;
using System.ComponentModel;

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }

    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }

    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs() : this(CollectionChangeAction.Refresh, int.MinValue) { }
        public SelectionChangedEventArgs(CollectionChangeAction action, int controllerRow) { Action = action; ControllerRow = controllerRow; }
        public CollectionChangeAction Action { get; }
        public int ControllerRow { get; }
    }

    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);

    public class CustomSummaryEventArgs : EventArgs
    {
        public CustomSummaryEventArgs(object item, object totalValue) { Item = item; TotalValue = totalValue; }
        public object Item { get; }
        public object TotalValue { get; set; }
    }

    public class CurrencyDataController
    {
        // Kept for the callers; the stand-in has no threading checks to turn off.
        public static bool DisableThreadingProblemsDetection { get; set; }
    }
}
