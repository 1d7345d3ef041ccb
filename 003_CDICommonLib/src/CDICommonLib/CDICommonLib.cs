/*
 * Declares shared size and detector-type enums plus two interfaces, one for getting and setting an
 * element size and one for status color, blinking, visibility, a tag and a detector type.
 */
using System.Windows.Forms;

namespace CDICommonLib
{
    public enum tagElementSize
    {
        /// <summary>
        /// Members start at 1, so a default tagElementSize value of 0 matches none of them.
        /// </summary>
        Large = 1, Medium = 2, Small = 3
    }

    public enum TagMultiDetectorType
    {
        None,
        Magnet,
        Shock,
        Universal
    }

    public interface IResize
    {
        tagElementSize ElementSize { get; set; }
    }

    #region ICDI interface

    public interface ICDI
    {
        System.Drawing.Color StatusColor { get; set; }
        System.Drawing.Color BlinkColor { get; set; }
        bool Blink { get; set; }
        int BlinkRate { get; set; }
        bool Visible { get; set; }
        object Tag { get; set; }
        TagMultiDetectorType MultiDetectorType { get; set; }
    }
    #endregion
}
