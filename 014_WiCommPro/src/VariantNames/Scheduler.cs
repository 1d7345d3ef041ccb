/*
 * Builds scheduler and vacation variable names from an index plus, for some names, a day, a status
 * and a position. Indexed names use the index as decimal text, or the token (@INX@) when the index
 * equals Common.NoneIndex. Status maps Start to S, End to E and anything else to a dash. Position
 * maps First to 1, Second to 2 and anything else to 0. No state is kept between calls.
 */
using System;
using TeldaNix.Configuration.Services;
namespace WiCommPro.VariantNames
{
    public class Scheduler
    {
        /// <summary>
        /// Fixed name with no index; GetVactionFlag produces the same stem followed by an index or
        /// the token.
        /// </summary>
        public static string VacationFlag
        {
          get { return @"SCVACF"; }
        }

        public static string GetWeeklySchedule(int index, DayOfWeek day, TagSchedulerStatus status, TagSchedulerPosition position)
        {
            // The index goes last in the name, after the day, status and position parts.
            string strIndex = index == Common.NoneIndex ? "(@INX@)" : index.ToString();

            // The day part comes from Globalization.GetDayShortPrefix; whatever it returns is
            // placed right after SC.
            string strDay = Globalization.GetDayShortPrefix(day);

            string strStatus = "-";
            string strPosition = "0";

            // Position values other than First and Second keep the default "0".
            switch (position)
            {
                case TagSchedulerPosition.First:
                    strPosition = "1";
                    break;
                case TagSchedulerPosition.Second:
                    strPosition = "2";
                    break;
            }

            // Status values other than Start and End keep the default "-".
            switch (status)
            {
                case TagSchedulerStatus.Start:
                    strStatus = "S";
                    break;
                case TagSchedulerStatus.End:
                    strStatus = "E";
                    break;
            }

            // Order is SC, day, status, position, index. For example, End, Second and index 3 give
            // SC + day prefix + E23.
            return string.Format(@"SC{0}{1}{2}{3}", strDay,
                strStatus, strPosition, strIndex);
        }

        public static string GetVactionSchedule(int index, TagSchedulerStatus status, TagSchedulerPosition position)
        {
            string strIndex = index == Common.NoneIndex ? "(@INX@)" : index.ToString();

            string strStatus = "-";
            string strPosition = "0";

            switch (position)
            {
                case TagSchedulerPosition.First:
                    strPosition = "1";
                    break;
                case TagSchedulerPosition.Second:
                    strPosition = "2";
                    break;
            }

            switch (status)
            {
                case TagSchedulerStatus.Start:
                    strStatus = "S";
                    break;
                case TagSchedulerStatus.End:
                    strStatus = "E";
                    break;
            }

            // Same parts as the weekly name without a day. Start, First and index 2 give SCVACS12;
            // Common.NoneIndex gives SCVACS1(@INX@).
            return string.Format(@"SCVAC{0}{1}{2}", strStatus, strPosition, strIndex);
        }

        public static string GetName(int index)
        {
            if (index == Common.NoneIndex)
                return "SCLABEL(@INX@)";
            return string.Format("SCLABEL{0}", index);
        }

        /// <summary>
        /// A static overload taking an int; object.GetType() takes no arguments, so the two calls
        /// do not clash.
        /// </summary>
        public static string GetType(int index)
        {
            if (index == Common.NoneIndex)
                return @"SCTYPE(@INX@)";
            return string.Format("SCTYPE{0}", index);
        }

        public static string GetActivate(int index)
        {
            if (index == Common.NoneIndex)
                return @"SCON(@INX@)";
            return string.Format("SCON{0}", index);
        }

        public static string GetVactionFlag(int index)
        {
            if (index == Common.NoneIndex)
                return @"SCVACF(@INX@)";
            return string.Format("SCVACF{0}", index);
        }

        /// <summary>
        /// Uses the VAC stem without the SC prefix, unlike the flag name SCVACF.
        /// </summary>
        public static string GetVactionEnable(int index)
        {
            if (index == Common.NoneIndex)
                return @"VACEN(@INX@)";
            return string.Format("VACEN{0}", index);
        }

        public static string GetArmmingMode(int index)
        {
            if (index == Common.NoneIndex)
                return @"SCARMMD(@INX@)";
            return string.Format("SCARMMD{0}", index);
        }

        /// <summary>
        /// The uo number comes before the index with no separator. For example, uo 2 with index 5
        /// gives SCUO25. uo 1 with index 12 and uo 11 with index 2 both give SCUO112.
        /// </summary>
        public static string GetUORelation(int index, int uo)
        {
            if (index == Common.NoneIndex)
                return string.Format(@"SCUO{0}(@INX@)", uo);
            return string.Format("SCUO{0}{1}", uo, index);
        }

        public static string GetSchedulerPartitionMask(int index)
        {
            if (index == Common.NoneIndex)
                return @"SCMASK(@INX@)";
            return string.Format("SCMASK{0}", index);
        }

        public static string GetVecationName(int index)
        {
            if (index == Common.NoneIndex)
                return "VACLABEL(@INX@)";
            return string.Format("VACLABEL{0}", index);
        }

        public static string GetVactionData(int index, TagSchedulerStatus status)
        {
            string strIndex = index == Common.NoneIndex ? "(@INX@)" : index.ToString();

            string strStatus = "-";

            switch (status)
            {
                case TagSchedulerStatus.Start:
                    strStatus = "S";
                    break;
                case TagSchedulerStatus.End:
                    strStatus = "E";
                    break;
            }

            // Status and index only, with no position part. Start with index 4 gives VACDATS4.
            return string.Format(@"VACDAT{0}{1}", strStatus, strIndex);
        }


        public static string VecationPartition
        {
            get { return @"VACPART"; }
        }
    }
}
