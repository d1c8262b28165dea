/*
 * Keeps a bounded history of entered text lines plus a cursor for stepping through them.
 * setTextHistory appends new lines until the limit is reached, then shifts everything left so the
 * oldest line drops off. The up and down methods move the cursor in a ring over slots 0 through
 * IndexHistory, where IndexHistory is the empty slot just past the newest line, and
 * resetIndexHistoryPointer returns the cursor there.
 */
using System;

namespace SerialCommV1
{
    class TextHistory
    {
        /// <summary>
        /// Holds 41 slots, indices 0 to 40, so even at the clamped limit of 40 there is always the
        /// slot at index MaximumNumberOfHistory that stays empty.
        /// </summary>
        private string[] TextHistoryList = new string[]
{
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            ""
        };
        private int MaximumNumberOfHistory;
        /// <summary>
        /// Count of stored lines and the next slot to fill; it stops growing once it equals
        /// MaximumNumberOfHistory.
        /// </summary>
        private int IndexHistory;
        private int IndexHistoryPointer;

        public TextHistory(int maximumNumberOfHistory)
        {
            // Requests above 40 are clamped so the limit never exceeds the capacity of the fixed
            // array.
            if(maximumNumberOfHistory > 40) 
            {
                this.MaximumNumberOfHistory = 40;
            }
            else
            {
                this.MaximumNumberOfHistory = maximumNumberOfHistory;
            }
        }

        public string getTextHistoryList(int index)
        {
            return this.TextHistoryList[index];
        }

        public void setTextHistory(string text)
        {

            if(this.IndexHistory < this.MaximumNumberOfHistory)
            {
                if(this.IndexHistory == 0)
                {
                    this.TextHistoryList[this.IndexHistory] = text;
                    this.IndexHistory = this.IndexHistory + 1;
                }
                else if (!this.TextHistoryList[this.IndexHistory-1].Equals(text))
                {
                    this.TextHistoryList[this.IndexHistory] =  text;
                    this.IndexHistory = this.IndexHistory + 1;
                }
            } 
            else
            {
                // Once full, a line equal to the newest entry is ignored; otherwise the entries
                // shift left by one, e.g. with a limit of 3 holding a,b,c, adding d leaves b,c,d.
                if(!this.TextHistoryList[this.MaximumNumberOfHistory - 1].Equals(text))
                {
                    for(int i = 0;i < MaximumNumberOfHistory - 1; i++)
                    {
                        this.TextHistoryList[i] = this.TextHistoryList[i + 1];
                    }
                    this.TextHistoryList[this.MaximumNumberOfHistory - 1] = text;
                    // Keeps the slot past the newest entry blank, since the cursor can rest there
                    // after a reset.
                    this.TextHistoryList[this.MaximumNumberOfHistory ] = "";
                }
            }
        }

        public int getIndexHistory()
        {
            return IndexHistory;
        }

        public int getIndexHistoryPointer()
        {
            return IndexHistoryPointer;
        }   

        public void upIndexHistoryPointer()
        {
            this.IndexHistoryPointer++;
            // Wraps past the blank slot back to the oldest entry, e.g. with IndexHistory 2 the
            // cursor goes 2, then 0.
            if(this.IndexHistoryPointer > this.IndexHistory)
            {
                this.IndexHistoryPointer = 0;
            }
        }

        public void downIndexHistoryPointer()
        {
            this.IndexHistoryPointer--;
            // Stepping below the oldest entry wraps to the blank slot at IndexHistory.
            if (this.IndexHistoryPointer == -1)
            {
                this.IndexHistoryPointer = this.IndexHistory;
            }
        }

        public void resetIndexHistoryPointer()
        {
            this.IndexHistoryPointer = this.IndexHistory;
        }
    }
}
