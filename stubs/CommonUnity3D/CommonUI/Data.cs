// Stand-in for the UI library's CommonUI.Data and CommonUI.Gemo: anchors, layout styles and the rectangle type.
namespace CommonUI.Data
{
    public enum TextAnchor
    {
        L_T = 0, C_T = 1, R_T = 2, L_C = 3, C_C = 4, R_C = 5, L_B = 6, C_B = 7, R_B = 8,
        MIDDLE_CENTER = C_C, MiddleCenter = C_C,
    }

    public enum ImageAnchor { L_T = 0, C_T = 1, R_T = 2, L_C = 3, C_C = 4, R_C = 5, L_B = 6, C_B = 7, R_B = 8 }

    public enum UILayoutStyle
    {
        NULL = 0, COLOR = 1, IMAGE = 2, STRETCH = 3, IMAGE_STRETCH_TO_FIT = 4, IMAGE_NINE_PART_STRETCHING = 5,
        IMAGE_STRETCH2FILL = 6, IMAGE_STYLE_BACK_5 = 7, IMAGE_STYLE_H_012 = 8, IMAGE_STYLE_V_012 = 9, IMAGE_STYLE_BACK_4 = 10,
    }

    public enum FontStyle { Normal = 0, Bold = 1, Italic = 2, BoldAndItalic = 3 }
}

namespace CommonUI.Gemo
{
    public class Rectangle2D
    {
        public float x, y, width, height;
        public Rectangle2D() { }
        public Rectangle2D(float x, float y, float width, float height)
        {
            this.x = x; this.y = y; this.width = width; this.height = height;
        }
    }
}
