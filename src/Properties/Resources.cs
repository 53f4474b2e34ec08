/*
 * Supplies the images the forms use as static properties. Every read constructs a new Bitmap
 * rather than returning a shared one, so two reads of the same name give two distinct objects,
 * each of which the caller owns and should dispose.
 */
using System.Drawing;

namespace RalteNia.Properties
{
    /// <summary>The images the forms name. Their art is missing: each is a blank placeholder of its size.</summary>
    internal static class Resources
    {
        /// <summary>
        /// The only image that is not square: 519 pixels wide by 209 high.
        /// </summary>
        internal static Bitmap prevoyance { get { return new Bitmap(519, 209); } }
        internal static Bitmap Ajouter_1_16px { get { return new Bitmap(16, 16); } }
        internal static Bitmap Delete_16px { get { return new Bitmap(16, 16); } }
        internal static Bitmap Gear3_16px { get { return new Bitmap(16, 16); } }
        internal static Bitmap Gear_4_32px { get { return new Bitmap(32, 32); } }
        internal static Bitmap Printer_16px { get { return new Bitmap(16, 16); } }
        internal static Bitmap Printer_24px { get { return new Bitmap(24, 24); } }
        internal static Bitmap Save_16px { get { return new Bitmap(16, 16); } }
        internal static Bitmap Undo_16px { get { return new Bitmap(16, 16); } }
        internal static Bitmap Update_16px { get { return new Bitmap(16, 16); } }
        internal static Bitmap Valider_16px { get { return new Bitmap(16, 16); } }
    }
}
