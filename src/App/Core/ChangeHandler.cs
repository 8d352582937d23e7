namespace App.Core
{
    /// <summary>
    /// Raised after a row of a grid's table changed (RowChangeNotifier, ArticleWorkPlanControl).
    /// </summary>
    public delegate void ChangeHandler(object sender, RowChangedEventArgs e);
}
