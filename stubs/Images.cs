// Stand-in for the native time-chart control (which cannot be had on Linux): image lists - strips
// of images loaded from a bitmap file and cut into tiles, found by key.
using System;
using System.Drawing;
using System.IO;

namespace GarleVia
{
    public class ImageListsImpl : CollectionImpl<ImageListImpl>, ImageLists
    {
        public ImageListsImpl(LanvoTorViewImpl view) : base(view)
        {
        }

        /// <summary>Loads the bitmap at Url and cuts it into ImageWidth by ImageHeight tiles.</summary>
        public ImageList Add(object Index, object Key, object Url, object MaskColor, object ImageWidth, object ImageHeight)
        {
            ImageListImpl list = new ImageListImpl(View);
            if (!Values.Missing(Url))
            {
                int width = Values.Missing(ImageWidth) ? 16 : Values.ToIndex(ImageWidth);
                int height = Values.Missing(ImageHeight) ? 16 : Values.ToIndex(ImageHeight);
                Color? mask = Values.Missing(MaskColor) ? (Color?)null : Values.ToColor(Convert.ToUInt32(MaskColor));
                list.Load(Convert.ToString(Url), width, height, mask);
            }
            return Insert(Index, Key, list);
        }

        public ImageList Item(object Index)
        {
            return Get(Index);
        }

        public void Remove(object Index)
        {
            RemoveAt(Index);
        }

        public void Clear()
        {
            RemoveAll();
        }

        /// <summary>The image with a key in the list with a key, or null.</summary>
        internal Bitmap Find(string listKey, string imageKey)
        {
            foreach (ImageListImpl list in List)
                if (KeyOf(list) == listKey)
                    foreach (ImageImpl image in list.ImageList.List)
                        if (image.Key == imageKey) return image.Picture;
            return null;
        }
    }

    public class ImageListImpl : ModelObject, ImageList
    {
        internal readonly ImagesImpl ImageList;

        public ImageListImpl(LanvoTorViewImpl view) : base(view)
        {
            ImageList = new ImagesImpl(view);
        }

        public Images Images
        {
            get { return ImageList; }
        }

        /// <summary>Reads the strip; a path written with backslashes is read with the system's separator.</summary>
        internal void Load(string path, int width, int height, Color? mask)
        {
            using (Bitmap strip = new Bitmap(path.Replace('\\', Path.DirectorySeparatorChar)))
                for (int x = 0; x + width <= strip.Width; x += width)
                {
                    Bitmap tile = strip.Clone(new Rectangle(x, 0, width, Math.Min(height, strip.Height)), strip.PixelFormat);
                    if (mask.HasValue) tile.MakeTransparent(mask.Value);
                    ImageList.List.Add(new ImageImpl(View, tile));
                }
        }
    }

    public class ImagesImpl : CollectionImpl<ImageImpl>, Images
    {
        public ImagesImpl(LanvoTorViewImpl view) : base(view)
        {
        }

        public Image Add(object Key, object Url, object MaskColor)
        {
            throw new NotSupportedException("The stand-in adds images through ImageLists.Add only.");
        }

        public Image Item(object Index)
        {
            if (Index is string)
                foreach (ImageImpl image in List)
                    if (image.Key == (string)Index) return image;
            return Get(Index);
        }

        public void Remove(object Index)
        {
            RemoveAt(Index);
        }

        public void Clear()
        {
            RemoveAll();
        }

        /// <summary>The keys of the images in order: setting an array names them one by one.</summary>
        public object Keys
        {
            get
            {
                object[] keys = new object[Count];
                for (int i = 0; i < Count; i++) keys[i] = List[i].Key;
                return keys;
            }
            set
            {
                object[] keys = (object[])value;
                for (int i = 0; i < keys.Length && i < Count; i++) List[i].Key = Convert.ToString(keys[i]);
            }
        }
    }

    public class ImageImpl : ModelObject, Image
    {
        internal readonly Bitmap Picture;
        private string key = "";

        public ImageImpl(LanvoTorViewImpl view, Bitmap picture) : base(view)
        {
            Picture = picture;
        }

        public string Key
        {
            get { return key; }
            set { Set(ref key, value ?? ""); }
        }
    }
}
