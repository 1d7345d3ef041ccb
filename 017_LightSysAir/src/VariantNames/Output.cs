namespace LightSysAir.VariantNames
{

    /// <summary>
    /// Tag names for outputs and output expanders. The class is internal, so only this assembly can
    /// build these tags.
    /// </summary>
    class Output
    {

        #region Output > Output Detection

        /// <summary>
        /// Gets the name of the tag of the outputs detectors' termination.
        /// </summary>
        public static string GetDetectorsTermination(int index)
        {
            // The test here is inverted compared with some other classes, but the rule is the
            // same: an item tag for a real index and a template for the none index.
            if (index != Common.NoneIndex)
            {
                return string.Format("EZTERM{0}", index);
            }
            return "EZTERM(@INX@)";
        }

        /// <summary>
        /// Gets the name of the tag of the outputs detectors' loop response.
        /// </summary>
        public static string GetDetectorsLoopResponse(int index)
        {
            if (index != Common.NoneIndex)
            {
                return string.Format("EZRSPNS{0}", index);
            }
            return "EZRSPNS(@INX@)";
        }

        /// <summary>
        /// Gets the name of the tag of the outputs detectors' report.
        /// </summary>
        public static string GetDetectorsReport(int index)
        {
            if (index != Common.NoneIndex)
            {
                return string.Format("EZRPORT{0}", index);
            }
            return "EZRPORT(@INX@)";
        }

        #endregion

        #region Output > Setup

        /// <summary>
        /// Gets the name of the tag of the output setup label.
        /// </summary>
        public static string GetOutputLabel(int index)
        {
            if (index != Common.NoneIndex)
            {
                return string.Format("OLBL{0}", index);
            }
            return "OLBL(@INX@)";
        }

        /// <summary>
        /// Gets the name of the tag of the output setup type.
        /// </summary>
        public static string GetOutputType(int index)
        {
            // The type getter returns the "OGROP" tag, and the pattern getter below returns
            // "OTYPE". The names are crossed, so match by tag, not by method name.
            if (index != Common.NoneIndex)
            {
                return string.Format("OGROP{0}", index);
            }
            return "OGROP(@INX@)";
        }

        /// <summary>
        /// Gets the name of the tag of the output setup follow event.
        /// </summary>
        public static string GetOutputFollowEvent(int index)
        {
            if (index != Common.NoneIndex)
            {
                return string.Format("OFLLOW{0}", index);
            }
            return "OFLLOW(@INX@)";
        }

        /// <summary>
        /// Gets the name of the tag of the output setup pattern.
        /// </summary>
        public static string GetOutputPattern(int index)
        {
            if (index != Common.NoneIndex)
            {
                return string.Format("OTYPE{0}", index);
            }
            return "OTYPE(@INX@)";
        }

        /// <summary>
        /// Gets the name of the tag of the output setup pulse timeout.
        /// </summary>
        public static string GetOutputPulse(int index)
        {
            if (index != Common.NoneIndex)
            {
                return string.Format("OPULSE{0}", index);
            }
            return "OPULSE(@INX@)";
        }

        /// <summary>
        /// Gets the name of the tag of the output setup activation condition.
        /// </summary>
        public static string GetOutputActivation(int index)
        {
            if (index != Common.NoneIndex)
            {
                return string.Format("OACTV{0}", index);
            }
            return "OACTV(@INX@)";
        }

        /// <summary>
        /// Gets the name of the tag of the output setup de-activation condition.
        /// </summary>
        public static string GetOutputDeactivation(int index)
        {
            if (index != Common.NoneIndex)
            {
                return string.Format("ODACTV{0}", index);
            }
            return "ODACTV(@INX@)";
        }

        #endregion

        #region Output > Assignment (UOEXP)

        /// <summary>
        /// Gets the name of a tag of the group of zones defined to control the specific output expansion.
        /// </summary>
        public static string GetOutputExpandZone(int index, TagOutputZoneLocation location)
        {
            // The location enum value is written as an integer right before the index, with no
            // separator. For example, location 1 with index 12 gives "OZONE112", which is the same
            // as location 11 with index 2. The template keeps the location: "OZONE1(@INX@)".
            if (index != Common.NoneIndex)
            {
                return string.Format("OZONE{0}{1}", (int)location, index);
            }
            return string.Format("OZONE{0}(@INX@)", (int)location);
        }

        /// <summary>
        /// Gets the name of the tag of the outputs expansion (an output expansion module) partition.
        /// </summary>
        public static string GetOutputExpandPartition(int index)
        {
            if (index != Common.NoneIndex)
            {
                return string.Format("OPART{0}", index);
            }
            return "OPART(@INX@)";
        }

        ///<summary>
        /// Gets the name of the tag of the outputs expansion (an output expansion module) user ID.
        /// </summary>
        public static string GetOutputExpandUser(int index)
        {
            if (index != Common.NoneIndex)
            {
                return string.Format("OUSER{0}", index);
            }
            return "OUSER(@INX@)";
        }

        /// <summary>
        /// Gets the name of the tag of the output DTMF.
        /// </summary>
        public static string GetDtmf(int index)
        {
            // The DTMF getter returns the "UOASSIGN" tag.
            if (index != Common.NoneIndex)
            {
                return string.Format("UOASSIGN{0}", index);
            }
            return "UOASSIGN(@INX@)";
        }

        #endregion

        #region Output > Installed

        /// <summary>
        /// Gets the name of the tag of the list of supervised outputs.
        /// </summary>
        public static string Supervision
        {
            get
            {
                return "IOSV";
            }
        }

        /// <summary>
        /// Gets the name of the tag of the list of outputs that support quick operation.
        /// </summary>
        public static string QuickOutputOperation
        {
            get
            {
                return "QUO";
            }
        }

        /// <summary>
        /// Gets the name of the tag of the controlled objects serial code.
        /// </summary>
        public static string SerialCode
        {
            get
            {
                return "IOSN";
            }
        }

        /// <summary>
        /// Gets the name of the tag of the controlled objects' house ID.
        /// </summary>
        public static string HouseId
        {
            get
            {
                return "IOHOUSE";
            }
        }

        #endregion

        #region Output Allocation

        /// <summary>
        /// Gets the name of the tag of the output allocation.
        /// </summary>
        public static string Allocated
        {
            get
            {
                return "UOCALOC";
            }
        }

        #endregion

        #region

        /// <summary>
        /// Gets the name of the tag of the first output expander's output number in relation to the broader group of expanders.
        /// </summary>
        public static string GetFirstUoNumberOnUoExp(int index)
        {

            if (index != Common.NoneIndex)
            {
                return string.Format("OEFRSTO{0}", index);
            }
            // This formats a constant with no arguments, so the result is just the literal
            // template.
            return string.Format("OEFRSTO(@INX@)");

        }

        /// <summary>
        /// Gets the name of the tag of the output Number 
        /// </summary>
        public static string SetOutputChannel(int index)
        {

            if (index != Common.NoneIndex)
            {
                return string.Format("SETCHUO{0}", index);
            }
            return string.Format("SETCHUO(@INX@)");

        }

        /// <summary>
        /// Gets the name of the tag of the output by its order for check if exist
        /// </summary>
        public static string GetChannel(int index)
        {
            // The existence check for an output reads its "DTYPO" tag at that position.
            if (index != Common.NoneIndex)
            {
                return string.Format("DTYPO{0}", index);
            }
            return string.Format("DTYPO(@INX@)");
        }

        #endregion

        #region Output Expander Characteristics

        /// <summary>
        /// Gets the name of the tag of the output setup follow - any_zone field.
        /// </summary>
        public static string GetOutputFollowZoneAnyZone(int index)
        {
            if (index != Common.NoneIndex)
            {
                return string.Format("OALLZN{0}", index);
            }
            return "OALLZN(@INX@)";
        }

        /// <summary>
        /// Gets the name of the tag of the output setup follow - retrigger_after_bto field.
        /// </summary>
        public static string GetOutputFollowZoneRetriggerAfterBto(int index)
        {
            if (index != Common.NoneIndex)
            {
                return string.Format("ORETRIGG{0}", index);
            }
            return "ORETRIGG(@INX@)";
        }

        #endregion

    }

}
