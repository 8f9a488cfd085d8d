// Stand-in for the Codejock Xtreme CommandBars ActiveX type library (XtremeCommandBars):
// global settings, icons, options and paint manager of the command bars.
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace XtremeCommandBars
{
    /// <summary>Settings shared by all command bars of the process.</summary>
    public interface CommandBarsGlobalSettings
    {
        ResourceImages ResourceImages { get; }
    }

    /// <summary>Creatable implementation of CommandBarsGlobalSettings.</summary>
    public class CommandBarsGlobalSettingsClass : CommandBarsGlobalSettings
    {
        private readonly ResourceImages resourceImages = new ResourceImages();

        public ResourceImages ResourceImages
        {
            get { return resourceImages; }
        }
    }

    /// <summary>
    /// Theme images of the command bars. The theme files are Windows resource libraries that this
    /// stand-in does not read: LoadFromFile records what was asked for and the system look stays.
    /// </summary>
    public class ResourceImages
    {
        public string FileName { get; private set; }

        public string IniFileName { get; private set; }

        public void LoadFromFile(string Path, string IniFileName)
        {
            FileName = Path;
            this.IniFileName = IniFileName;
        }
    }

    /// <summary>Images shown on controls, keyed by command id.</summary>
    public class ImageManagerIcons
    {
        private readonly AxXtremeCommandBars.AxCommandBars owner;
        internal readonly Dictionary<int, Image> images = new Dictionary<int, Image>();

        internal ImageManagerIcons(AxXtremeCommandBars.AxCommandBars owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// Loads the image file, if there is one, for each id in Commands (an int or an array of
        /// ints) and shows it on the controls with that id. A missing or unreadable file loads
        /// nothing.
        /// </summary>
        public void LoadBitmap(string Path, object Commands, XTPImageState imageState)
        {
            if (string.IsNullOrEmpty(Path) || !File.Exists(Path)) return;
            Image image;
            try
            {
                using (Image file = Image.FromFile(Path))
                {
                    image = new Bitmap(file);
                }
            }
            catch (System.Exception)
            {
                return;
            }

            List<int> ids = new List<int>();
            if (Commands is int) ids.Add((int)Commands);
            System.Collections.IEnumerable many = Commands as System.Collections.IEnumerable;
            if (many != null)
            {
                foreach (object id in many)
                {
                    if (id is int) ids.Add((int)id);
                }
            }
            foreach (int id in ids)
            {
                images[id] = image;
                owner.ApplyIcon(id, image);
            }
        }
    }

    /// <summary>Options of the command bars.</summary>
    public class CommandBarsOptions
    {
        /// <summary>Each AxCommandBars keeps its own icons here, so this changes nothing.</summary>
        public bool UseSharedImageList { get; set; }
    }

    /// <summary>Paint manager of the command bars.</summary>
    public class PaintManager
    {
        private readonly AxXtremeCommandBars.AxCommandBars owner;

        internal PaintManager(AxXtremeCommandBars.AxCommandBars owner)
        {
            this.owner = owner;
        }

        /// <summary>Redraws the bars with the current settings.</summary>
        public void RefreshMetrics()
        {
            owner.Invalidate(true);
        }
    }
}
