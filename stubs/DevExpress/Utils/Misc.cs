// Stand-in for smaller DevExpress.Utils types: shortcuts, mouse args, image lists and the gallery image cache.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    public class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseButtons buttons, int clicks, int x, int y, int delta) : base(buttons, clicks, x, y, delta) { }
        public bool Handled { get; set; }

        public static DXMouseEventArgs GetMouseArgs(Control control, EventArgs e)
        {
            if (e is DXMouseEventArgs dx) return dx;
            if (e is MouseEventArgs m) return new DXMouseEventArgs(m.Button, m.Clicks, m.X, m.Y, m.Delta);
            Point p = control.PointToClient(Control.MousePosition);
            return new DXMouseEventArgs(Control.MouseButtons, 0, p.X, p.Y, 0);
        }
    }

    public class ImageCollectionStreamer { }

    // An image list: images come from InsertGalleryImage (the .resx streams are not shipped).
    public class ImageCollection : Component, ISupportInitialize
    {
        internal readonly ImageList List = new ImageList();
        public static implicit operator ImageList(ImageCollection c) => c?.List;

        public ImageCollection() { }
        public ImageCollection(IContainer container) : this() { container?.Add(this); }

        public Size ImageSize { get => List.ImageSize; set => List.ImageSize = value; }
        public ImageCollectionStreamer ImageStream { get; set; }
        public ImageList.ImageCollection Images => List.Images;

        public void InsertGalleryImage(string name, string galleryPath, Image image, int index)
        {
            // The galleryPath and index arguments are ignored: the image is appended to the end
            // rather than inserted at index as in DevExpress, and a null image becomes a blank
            // bitmap of ImageSize.
            List.Images.Add(name, image ?? new Bitmap(List.ImageSize.Width, List.ImageSize.Height));
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.Utils.Drawing
{
    public class GroupObjectInfoArgs
    {
        public bool ShowCaption { get; set; } = true;
        public object Tag { get; set; }
    }
}

namespace DevExpress.Images
{
    // The gallery images are not shipped: every path gives a blank placeholder.
    public class ImageResourceCache
    {
        public static ImageResourceCache Default { get; } = new ImageResourceCache();

        public Image GetImage(string path)
        {
            int size = path != null && path.Contains("32x32") ? 32 : 16;
            return new Bitmap(size, size);
        }
    }
}
