namespace Components
{
    /// <summary>
    /// The picture box with drag and drop and thumbnail under the name the forms write.
    /// </summary>
    public class ThumbnailPictureBox : App.Invoicing.DragDropPictureBox
    {
    }
}
