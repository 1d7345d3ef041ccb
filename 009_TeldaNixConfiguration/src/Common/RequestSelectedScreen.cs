/*
 * Event data that carries a screen type name together with accessory-selection settings, all
 * stored as public fields assigned once by the constructor.
 */
namespace TeldaNix.Configuration.Common
{
    using System;
    using System.Collections;

    public class RequestSelectedScreen : EventArgs
    {
        public bool BackToPreviousScreen;
        public bool AccTytpReadOnly;
        /// <summary>
        /// Stored by reference: the constructor does not copy the ArrayList, so later changes by
        /// the raiser stay visible to handlers.
        /// </summary>
        public ArrayList FreeIndexs;
        public string ScreenTypeName;
        /// <summary>
        /// Typed as object, so handlers must cast it themselves.
        /// </summary>
        public object DefAccType;
        public TagLighsysAccessoryType AccType;
        public tagAccOperationType OperatioType;
        public int SelectedIndexPosition;

        public RequestSelectedScreen(string screenTypeName, bool backToPreviousScreen, bool accTytpReadOnly,
                                     ArrayList freeIndexs, TagLighsysAccessoryType accType, object defAccType, tagAccOperationType operatioType,  int selectedIndexPosition)
        {
            ScreenTypeName = screenTypeName;
            BackToPreviousScreen = backToPreviousScreen;
            AccTytpReadOnly = accTytpReadOnly;
            FreeIndexs = freeIndexs;
            AccType = accType;
            DefAccType = defAccType;
            OperatioType = operatioType;
            SelectedIndexPosition = selectedIndexPosition;
        }
    }
}
