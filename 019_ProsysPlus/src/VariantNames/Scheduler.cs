/*
 * Builds the name strings for scheduler and vacation settings. Each member joins a fixed prefix
 * with codes and an index. Some members also take a day, a start/end status or a first/second
 * position, and each of these becomes one slot in the name. When the index equals
 * Common.NoneIndex, the literal text (@INX@) takes the place of the digits. The members are static
 * and share no state, so they can be called in any order.
 */
using System;
using TeldaNix.Configuration.Services;

namespace ProsysPlus.VariantNames
{
    public class Scheduler
    {
        /// <summary>
        /// Same text as the prefix GetVactionFlag uses, but with no index appended.
        /// </summary>
        public static string VacationFlag => "SCVACF";

        /// <summary>
        /// Composes SC, then the day's short prefix from Globalization.GetDayShortPrefix, then a
        /// status code, a position code and the index. For example, status Start, position Second
        /// and index 3 give SC, the day prefix, and then S23.
        /// </summary>
        public static string GetWeeklySchedule(int index, DayOfWeek day, TagSchedulerStatus status,
            TagSchedulerPosition position)
        {
            // Common.NoneIndex yields the literal (@INX@). Any other value is written with
            // ToString.
            var inx = index == Common.NoneIndex ? "(@INX@)" : index.ToString();
            var day1 = Globalization.GetDayShortPrefix(day);
            // The defaults cover any status other than Start or End ('-') and any position other
            // than First or Second ('0'), so each slot always holds exactly one character.
            var status1 = "-";
            var position1 = "0";
            switch (position)
            {
                case TagSchedulerPosition.First:
                    position1 = "1";
                    break;
                case TagSchedulerPosition.Second:
                    position1 = "2";
                    break;
            }

            switch (status)
            {
                case TagSchedulerStatus.Start:
                    status1 = "S";
                    break;
                case TagSchedulerStatus.End:
                    status1 = "E";
                    break;
            }

            return $"SC{day1}{status1}{position1}{inx}";
        }

        public static string GetVactionSchedule(int index, TagSchedulerStatus status, TagSchedulerPosition position)
        {
            var inx = index == Common.NoneIndex ? "(@INX@)" : index.ToString();
            var status1 = "-";
            var position1 = "0";
            switch (position)
            {
                case TagSchedulerPosition.First:
                    position1 = "1";
                    break;
                case TagSchedulerPosition.Second:
                    position1 = "2";
                    break;
            }

            switch (status)
            {
                case TagSchedulerStatus.Start:
                    status1 = "S";
                    break;
                case TagSchedulerStatus.End:
                    status1 = "E";
                    break;
            }

            return $"SCVAC{status1}{position1}{inx}";
        }

        public static string GetName(int index)
        {
            return index == Common.NoneIndex ? "SCLABEL(@INX@)" : $"SCLABEL{index}";
        }

        public static string GetType(int index)
        {
            return index == Common.NoneIndex ? "SCTYPE(@INX@)" : $"SCTYPE{index}";
        }

        public static string GetActivate(int index)
        {
            return index == Common.NoneIndex ? "SCON(@INX@)" : $"SCON{index}";
        }

        public static string GetVactionFlag(int index)
        {
            return index == Common.NoneIndex ? "SCVACF(@INX@)" : $"SCVACF{index}";
        }

        public static string GetVactionEnable(int index)
        {
            return index == Common.NoneIndex ? "VACEN(@INX@)" : $"VACEN{index}";
        }

        public static string GetArmmingMode(int index)
        {
            return index == Common.NoneIndex ? "SCARMMD(@INX@)" : $"SCARMMD{index}";
        }

        public static string GetUoRelation(int index, int uo)
        {
            return index == Common.NoneIndex ? $"SCUO{uo}(@INX@)" : $"SCUO{uo}{index}";
        }

        public static string GetSchedulerPartitionMask(int index)
        {
            return index == Common.NoneIndex ? "SCMASK(@INX@)" : $"SCMASK{index}";
        }

        public static string GetVecationName(int index)
        {
            return index == Common.NoneIndex ? "VACLABEL(@INX@)" : $"VACLABEL{index}";
        }

        /// <summary>
        /// Has a status slot but no position slot. Start with index 7 gives VACDATS7, and a status
        /// that is neither Start nor End gives VACDAT-7.
        /// </summary>
        public static string GetVactionData(int index, TagSchedulerStatus status)
        {
            var inx = index == Common.NoneIndex ? "(@INX@)" : index.ToString();
            var status1 = "-";
            switch (status)
            {
                case TagSchedulerStatus.Start:
                    status1 = "S";
                    break;
                case TagSchedulerStatus.End:
                    status1 = "E";
                    break;
            }

            return $"VACDAT{status1}{inx}";
        }

        public static string VecationPartition => "VACPART";

        public static string GetUserLimitEnabled(int index)
        {
            return index == Common.NoneIndex ? "SCUSERS(@INX@)" : $"SCUSERS{index}";
        }

        public static string GetInactivityTimer(int index)
        {
            return index == Common.NoneIndex ? "SCTIMER(@INX@)" : $"SCTIMER{index}";
        }

        public static string GetSchedulerGroupMask(int index)
        {
            return index == Common.NoneIndex ? "SCAREA(@INX@)" : $"SCAREA{index}";
        }
    }
}
