/*
 * A drop target for a single image file, showing a preview as the file is dragged over it and an
 * image or background image once it is dropped. DragEnter checks the data and, when the file name
 * changes, starts a thread that loads the bitmap into nextImage and marshals UpdateThumbnail back
 * to the UI thread. DragOver moves the preview to the cursor and DragLeave hides it. DragDrop
 * waits for that thread, puts the loaded bitmap on white and shows it. validData, lastFilename,
 * nextImage and getImageThread are shared by these handlers, so DragEnter has to run before
 * DragOver or DragDrop.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Drawing2D;
using System.Threading;

namespace App.Invoicing
{
    public class DragDropPictureBox : PictureBox
    {
        /// <summary>
        /// Child preview box, added to Controls in Init and kept hidden except while a loaded image
        /// is dragged over the control.
        /// </summary>
        protected PictureBox thumbnail;
        protected int lastX = 0;
        protected int lastY = 0;
        /// <summary>
        /// Path that the loader thread reads; it is set before the thread starts.
        /// </summary>
        protected string lastFilename = string.Empty;
        protected DragDropEffects effect;
        protected bool validData;
        protected Image image;
        /// <summary>
        /// Bitmap written by the loader thread and read by UpdateThumbnail and DragDrop; it stays
        /// null when loading threw ArgumentException.
        /// </summary>
        protected Image nextImage;
        /// <summary>
        /// Created in DragEnter for each new file name; DragDrop waits on it.
        /// </summary>
        protected Thread getImageThread;
        private System.ComponentModel.Container components = null;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private PictureBox thumbnailBox;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool resizeImageToBounds;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool resizeAnswer;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool dragDropSendBackground;
        public PictureBox Thumbnail { get => thumbnailBox; set => thumbnailBox = value; }

        public DragDropPictureBox()
        {
            Init();
        }

        protected override void Dispose(bool inst)
        {
            if (inst)
            {
                // components is initialised to null and not assigned in this class, so only base
                // disposal takes place unless it is set elsewhere.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(inst);
        }

        private void Init()
        {
            this.SuspendLayout();
            TabIndex = 0;
            TabStop = false;
            this.DragEnter += new DragEventHandler(Frame_DragEnter);
            this.DragLeave += new EventHandler(Frame_DragLeave);
            this.DragDrop += new DragEventHandler(Frame_DragDrop);
            this.DragOver += new DragEventHandler(Frame_DragOver);

            this.AllowDrop = true;

            thumbnail = new PictureBox();
            thumbnail.SizeMode = PictureBoxSizeMode.StretchImage;
            this.Controls.Add(thumbnail);
            thumbnail.Visible = false;
            this.ResumeLayout(false);
        }

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("Verkleiner das Image auf die Größe des Frames, wenn es zu groß ist")]
        public bool ResizeImageToBounds { get => resizeImageToBounds; set => resizeImageToBounds = value; }
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("Nachfrage ob das Bild verkleiner werden soll")]
        public bool ResizeAnswer { get => resizeAnswer; set => resizeAnswer = value; }
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("Use Background für DragDrop")]
        public bool DragDropSendBackground { get => dragDropSendBackground; set => dragDropSendBackground = value; }

        private void Frame_DragDrop(object sender, DragEventArgs e)
        {
            if (validData)
            {
                // Pumps messages while waiting, because the loader ends with Invoke, which needs
                // the UI thread; a plain Join here would leave both threads waiting on each other.
                while (getImageThread.IsAlive)
                {
                    Application.DoEvents();
                    Thread.Sleep(0);
                }
                Thumbnail = thumbnail;
                thumbnail.Visible = false;
                // A file that could not be loaded leaves the current picture unchanged.
                if (nextImage == null) return;
                // Shows a white-backed copy rather than nextImage itself, so transparent pixels
                // appear white.
                image = MakeSolidBackground(nextImage);
                if (Image != null && Image != nextImage)
                {
                    Image.Dispose();
                }
                if (ResizeImageToBounds) ShowImage(image);
                else if (DragDropSendBackground) BackgroundImage = image;
                else Image = image;
            }
        }

        private Image MakeSolidBackground(Image destinationImage)
        {
            Bitmap b = new Bitmap(destinationImage.Width, destinationImage.Height);
            {
                // Copying the DPI makes DrawImageUnscaled draw the source at one-to-one pixel
                // size, so it fills the new bitmap exactly.
                b.SetResolution(destinationImage.HorizontalResolution, destinationImage.VerticalResolution);
                using (Graphics g = Graphics.FromImage(b))
                {
                    g.Clear(Color.White);
                    g.DrawImageUnscaled(destinationImage, 0, 0);
                }
                return b;
            }
        }

        public void ShowImage(Image destinationImage)
        {
            // Scales only when the image is larger in either dimension, and then only if no
            // question is asked or the user answers Yes.
            if (destinationImage.Width > this.Width || destinationImage.Height > this.Height)
            {
                if (!ResizeAnswer || DialogResult.Yes == MessageBox.Show("Das Bild ist größer als der Rahmen, soll es verkleinert werden?", "Information", MessageBoxButtons.YesNo))
                {
                    Rectangle r = this.Bounds;
                    // Stretches to the control's exact size without keeping the aspect ratio: an
                    // 800x600 image in a 200x100 control becomes 200x100.
                    Bitmap b = new Bitmap(r.Width, r.Height);
                    {
                        using (Graphics g = Graphics.FromImage(b))
                        {
                            g.DrawImage(destinationImage, 0, 0, r.Width, r.Height);
                        }
                    }
                    destinationImage = b;
                }
            }
            if (DragDropSendBackground) this.BackgroundImage = destinationImage;
            else Image = destinationImage;
        }

        private void Frame_DragEnter(object sender, DragEventArgs e)
        {
            string filename;
            validData = TryGetDroppedFile(out filename, e);
            if (validData)
            {
                // Dragging the same file again reuses the bitmap already in nextImage instead of
                // loading it a second time.
                if (lastFilename != filename)
                {
                    thumbnail.Image = null;
                    thumbnail.Visible = false;
                    // Must be assigned before Start, because LoadThumbnail reads lastFilename.
                    lastFilename = filename;
                    getImageThread = new Thread(new ThreadStart(LoadThumbnail));
                    getImageThread.Start();
                }
                else
                {
                    thumbnail.Visible = true;
                }
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void Frame_DragLeave(object sender, EventArgs e)
        {
            thumbnail.Visible = false;
        }

        private void Frame_DragOver(object sender, DragEventArgs e)
        {
            if (validData)
            {
                // Compares the screen coordinates with lastX and lastY, then converts them to
                // client coordinates for positioning.
                if (e.X != lastX || e.Y != lastY)
                {
                    PositionThumbnail(this.PointToClient(new Point(e.X, e.Y)));
                }
            }
        }

        protected bool TryGetDroppedFile(out string filename, DragEventArgs e)
        {
            bool valid = false;
            filename = String.Empty;
            string[] strs = e.Data.GetFormats();
            // Accepted only when the source allows copying, the data holds exactly one file name
            // and its lowercased extension is in the list, so dropping two files is rejected.
            if ((e.AllowedEffect & DragDropEffects.Copy) == DragDropEffects.Copy)
            {
                //Read the first Index of the list returned if it is a "Filename"
                System.Array Filenamen = e.Data.GetData("FileNameW") as System.Array;
                Filenamen = e.Data.GetData("FileNameW") as System.Array;
                if (Filenamen != null)
                {
                    if (Filenamen.Length == 1 && (Filenamen.GetValue(0) is string))
                    {
                        filename = ((String[])Filenamen)[0];
                        String extension = Path.GetExtension(filename).ToLower();
                        if (extension == ".png" || extension == ".gif" || extension == ".jpg" || extension == ".bmp" || extension == ".svg" || extension == ".webp")
                        {
                            valid = true;
                        }
                    }
                }
            }
            return valid;
        }

        protected void PositionThumbnail(Point p)
        {
            if (thumbnail.Image == null)
            {
                thumbnail.Visible = false;
            }
            else
            {
                // Centres the preview on the cursor: a 100x75 preview at (150,120) is placed at
                // (100,83), since integer division gives 37.
                p.X -= thumbnail.Width / 2;
                p.Y -= thumbnail.Height / 2;
                thumbnail.Location = p;
                thumbnail.Visible = true;
            }
        }

        /// <summary>
        /// Does not call the base method, so the built-in layout logic never runs and the preview
        /// box keeps the position set by PositionThumbnail.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs levent)
        {
        }

        protected void LoadThumbnail()
        {
            try
            {
                nextImage = new Bitmap(lastFilename);
            }
            catch (ArgumentException)
            {
                nextImage = null;
                return;
            }
            // Runs on the worker thread, so the preview controls are only changed through Invoke
            // on the UI thread.
            this.Invoke(new ThumbnailUpdateHandler(UpdateThumbnail));
        }

        public delegate void ThumbnailUpdateHandler();
        protected void UpdateThumbnail()
        {
            thumbnail.Width = 100;
            // Fixes the width at 100 and keeps the aspect ratio: 400x300 gives a height of
            // 300*100/400 = 75.
            thumbnail.Height = (nextImage.Height * 100) / nextImage.Width;
            PositionThumbnail(this.PointToClient(new Point(lastX, lastY)));
            thumbnail.Image = nextImage;
        }
    }
}
