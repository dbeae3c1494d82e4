using System;

namespace Blaze
{
    /// <summary>
    /// A job of the queue, saved as a file in the jobs folder
    /// </summary>
    public class Queue
    {
        public int Serial_No;
        public string Input_FileName;
        public string Output_FileName;
        public string Status;
        public DateTime Start;
        public DateTime End;
        public float FPS;
        public string Arguments;
        public int Passes;
    }
}
