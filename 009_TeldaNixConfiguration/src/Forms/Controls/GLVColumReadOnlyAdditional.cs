/*
 * Holds a GlacialListView column's embedded control type and display conditions, read from a
 * GLVColumn or passed in directly.
 */
using GlacialComponents.Controls.GlacialListView;
using GlacialComponents.Controls.GLVCommon;

namespace TeldaNix.Configuration.Forms.Controls
{
    internal class GLVColumReadOnlyAdditional
    {
        public GEmbeddedControlTypes EmbeddedControlType;
        public GEmbeddedDisplayConditions EmbeddedDisplayConditions;

        public GLVColumReadOnlyAdditional(GEmbeddedControlTypes EmbeddedControlType,
                                          GEmbeddedDisplayConditions EmbeddedDisplayConditions)
        {
            this.EmbeddedControlType = EmbeddedControlType;
            this.EmbeddedDisplayConditions = EmbeddedDisplayConditions;
        }

        /// <summary>
        /// A null glv_colum throws NullReferenceException on the first read.
        /// </summary>
        public GLVColumReadOnlyAdditional(GLVColumn glv_colum)
        {
            EmbeddedControlType = glv_colum.EmbeddedControlType;
            EmbeddedDisplayConditions = glv_colum.EmbeddedDisplayConditions;
        }
    }
}
