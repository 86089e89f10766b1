namespace Widgets.Components.Equalizer
{
    /// <summary>
    /// Filter参数类
    /// </summary>
    public class FilterConst
    {
        /// <summary>
        /// FS数值
        /// </summary>
        public const int Fs = 48000;

        /// <summary>
        /// 圆周率值
        /// </summary>
        public const double Pi = 3.14159265358979323846;

        #region PEQ

        /// <summary>
        /// SPEAKER PEQ LEVEL0 PEQ LIB index:0--pari=PEQ 
        /// </summary>
        public const byte PEQ_TYPE_PEQ = 0;
        /// <summary>
        /// pari=low shelf
        /// </summary>
        public const byte PEQ_TYPE_LOWSLV = 1;
        /// <summary>
        /// pari=high shelf
        /// </summary>
        public const byte PEQ_TYPE_HOWSLV = 2;
        /// <summary>
        /// pari=all pass
        /// </summary>
        public const byte PEQ_TYPE_ALLPASS = 3;

        #endregion

        #region HLP

        /// <summary>
        /// HIGEQ_LOWEQ_table_LIB memu          Index=0--pari = HIGQ high-pass
        /// </summary>
        public const byte HLP_TYPE_H = 0;
        /// <summary>
        /// pari = LOWQ low pass
        /// </summary>
        public const byte HLP_TYPE_L = 1;

        #endregion

        #region BW

        /// <summary>
        /// Butterworth  = 0-6db   index =2  
        /// </summary>
        public const byte BW_06 = 0;
        /// <summary>
        /// Butterworth  = 12db  
        /// </summary>
        public const byte BW_12 = 2;
        /// <summary>
        /// Butterworth  = 18db 
        /// </summary>
        public const byte BW_18 = 5;
        /// <summary>
        /// Butterworth  = 24db 
        /// </summary>
        public const byte BW_24 = 7;
        /// <summary>
        /// Butterworth  = 36db 
        /// </summary>
        public const byte BW_36 = 10;
        /// <summary>
        /// Butterworth  = 48db 
        /// </summary>
        public const byte BW_48 = 13;

        #endregion

        #region BL

        /// <summary>
        /// Bessel         0-6db   index =3 
        /// </summary>
        public const byte BL_06 = 1;
        /// <summary>
        /// Bessel         12db 
        /// </summary>
        public const byte BL_12 = 3;
        /// <summary>
        /// Bessel         18db 
        /// </summary>
        public const byte BL_18 = 6;
        /// <summary>
        /// Bessel         24db 
        /// </summary>
        public const byte BL_24 = 8;
        /// <summary>
        /// Bessel         36db 
        /// </summary>
        public const byte BL_36 = 11;
        /// <summary>
        /// Bessel         48db 
        /// </summary>
        public const byte BL_48 = 14;

        #endregion

        #region LK

        /// <summary>
        /// Linkwitz        12db 
        /// </summary>
        public const byte LK_12 = 4;
        /// <summary>
        /// Linkwitz        24db 
        /// </summary>
        public const byte LK_24 = 9;
        /// <summary>
        /// Linkwitz        36db 
        /// </summary>
        public const byte LK_36 = 12;
        /// <summary>
        /// Linkwitz        48db 
        /// </summary>
        public const byte LK_48 = 15;
        #endregion
    }
}
