/*
 * Pairs a minute interval with a last-updated time. Both static factories return ten intervals of
 * 10, 20, up to 100 minutes, all stamped with the one DateTime.Now read at the start of that call.
 */
using System;

namespace BullFrog
{
    class TimeInterval
    {
        private int mMinutesInterval;
        private DateTime mLastUpdated;

        public TimeInterval(int minutes, DateTime dateUpdated)
        {
            mMinutesInterval = minutes;
            mLastUpdated = dateUpdated;
        }

        public int Minutes
        {
            get
            {
                return mMinutesInterval;
            }
            set
            {
                mMinutesInterval = value;
            }
        }

        public DateTime LastUpdated
        {
            get
            {
                return mLastUpdated;
            }
            set
            {
                mLastUpdated = value;
            }
        }

        public static TimeInterval[] getIntervals()
        {
            TimeInterval[] mList = new TimeInterval[10];

            DateTime mCurrentTime = DateTime.Now;
            for (int i = 0; i < 10; i++)
            {
                // i = 0 gives 10 minutes and i = 9 gives 100.
                mList[i] = new TimeInterval((i+1)*10,mCurrentTime);
            }

            return mList;
        }

        /// <summary>
        /// Produces the same ten values as getIntervals.
        /// </summary>
        public static TimeInterval[] getSmallIntervals()
        {
            TimeInterval[] mList = new TimeInterval[10];

            DateTime mCurrentTime = DateTime.Now;
            for (int i = 0; i < 10; i++)
            {
                mList[i] = new TimeInterval((i + 1) * 10, mCurrentTime);
            }

            return mList;
        }
    }
}
