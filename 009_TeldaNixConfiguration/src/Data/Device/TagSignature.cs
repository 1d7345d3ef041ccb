namespace TeldaNix.Configuration.Data.Device
{
    /// <summary>
    /// Lightsys is target environment by default
    /// 08.244.20347..r129418
    /// </summary>
    public enum TagSignature
    {
        #region Lightsys legacy RW132 supported

        /// <summary>
        /// RW132 is 0, the default value; NONE comes last with value 7.
        /// </summary>
        RW132,

        #endregion

        #region Lightsys RP432,RW232,RP512,RW332,RP432MP

        RP432,

        RW232,

        RP512,

        RW332,

        RP432MP,

        #endregion

        #region LightSysAir

        LightSysAir,

        #endregion

        #region ProsysPlus

        NONE,

        #endregion
    }
}
