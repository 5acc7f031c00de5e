// Stand-in for DevExpress.XtraGrid: the grid control and its views, built on a WinForms DataGridView.
namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : System.ComponentModel.Component
    {
    }
}
