namespace App.Ui
{
    /// <summary>
    /// The button with colour gradient and rounded shape under the name the forms write.
    /// </summary>
    public class GradientButton : Grids.ShapedButton
    {
    }
}
