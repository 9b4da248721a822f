// Stand-in for the Phoner softphone's automation object (Phoner.CPhoner). The softphone is a
// host program and is not rebuilt: MakeCall records the number it was given and prints it, so a
// run can see that a call was placed.
using System;
using System.Collections.Generic;

namespace Phoner
{
    public class CPhoner
    {
        /// <summary>Every number handed to MakeCall, in order.</summary>
        public static List<string> Dialled { get; } = new List<string>();

        public void MakeCall(string number)
        {
            lock (Dialled)
                Dialled.Add(number);
            Console.WriteLine("Phoner: MakeCall " + number);
        }
    }
}
