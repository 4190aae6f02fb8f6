/*
 * Turns named images in the assembly's resources into static Bitmap properties. Every property
 * calls GetObject on one shared ResourceManager, which is created on first use and tied to the
 * BritImage type.
 */
using System.Drawing;
using System.Resources;

namespace MelroLor.ExternalResources
{
    /// <summary>
    /// The images the screens share (ticks, arrows, icons), read from BritImage.resx.
    /// </summary>
    public static class BritImage
    {
        /// <summary>
        /// Stays null until the first image is requested.
        /// </summary>
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            // Resources are found by this type's full name, so moving the class to another
            // namespace or renaming it breaks every lookup. There is no lock, so two threads that
            // arrive at once may each create a manager, and the one stored last is kept.
            get { return resourceMan ?? (resourceMan = new ResourceManager(typeof(BritImage))); }
        }

        public static Bitmap tick5small
        {
            // If no resource has this name, GetObject returns null and the cast passes the null
            // through, so a wrong key gives a null image rather than an exception.
            get { return (Bitmap)ResourceManager.GetObject("tick5small"); }
        }

        public static Bitmap tick4small
        {
            get { return (Bitmap)ResourceManager.GetObject("tick4small"); }
        }

        public static Bitmap Action_exit_icon
        {
            get { return (Bitmap)ResourceManager.GetObject("Action_exit_icon"); }
        }

        public static Bitmap selected2
        {
            get { return (Bitmap)ResourceManager.GetObject("selected2"); }
        }

        public static Bitmap del
        {
            get { return (Bitmap)ResourceManager.GetObject("del"); }
        }

        public static Bitmap OK
        {
            get { return (Bitmap)ResourceManager.GetObject("OK"); }
        }

        public static Bitmap Devices_media_floppy_icon24
        {
            get { return (Bitmap)ResourceManager.GetObject("Devices_media_floppy_icon24"); }
        }

        public static Bitmap keyboard_icon
        {
            get { return (Bitmap)ResourceManager.GetObject("keyboard_icon"); }
        }

        public static Bitmap down
        {
            get { return (Bitmap)ResourceManager.GetObject("down"); }
        }

        public static Bitmap close2
        {
            get { return (Bitmap)ResourceManager.GetObject("close2"); }
        }

        public static Bitmap Up
        {
            get { return (Bitmap)ResourceManager.GetObject("Up"); }
        }

        public static Bitmap people2
        {
            get { return (Bitmap)ResourceManager.GetObject("people2"); }
        }

        public static Bitmap Undo_icon
        {
            get { return (Bitmap)ResourceManager.GetObject("Undo_icon"); }
        }

        public static Bitmap EmptyTable
        {
            get { return (Bitmap)ResourceManager.GetObject("EmptyTable"); }
        }

        public static Bitmap A_Zsort
        {
            get { return (Bitmap)ResourceManager.GetObject("A_Zsort"); }
        }

        public static Bitmap Table_3
        {
            get { return (Bitmap)ResourceManager.GetObject("Table_3"); }
        }
    }
}
