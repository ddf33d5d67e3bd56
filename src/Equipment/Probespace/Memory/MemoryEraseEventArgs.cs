/*
 * Parses an erase status text from the probe into a progress step and two state flags.
 */
using System;
using System.Text.RegularExpressions;


namespace Equipment.Probespace.Memory
{
    public class MemoryEraseEventArgs : EventArgs
    {
        public int Progress { get; private set; }
        public bool IsStarted { get; private set; }
        public bool IsInProgress { get; private set; }

        public MemoryEraseEventArgs(string text)
        {
            Console.WriteLine("text " + text);
            int progress;
            // Takes the first run of digits in the text. With no digits, Value is empty and
            // TryParse fails; a number too large for an int also fails. Both cases throw.
            if(Int32.TryParse(Regex.Match(text, @"\d+").Value, out progress) == false) { throw new Exception();}
            // The value 8192 marks the start and sets Progress to 16, one past the 0–15 step
            // range. A text like "erase 5" gives Progress 5 with IsInProgress set. Any other
            // number leaves all three properties false or zero.
            if(progress == 8192)
            {
                IsStarted = true;
                IsInProgress = false;
                Progress = 16;
            }
            else if(progress >= 0 && progress < 16)
            { 
                Progress = progress;
                IsStarted = false;
                IsInProgress = true;
            }
        }
    }
}
