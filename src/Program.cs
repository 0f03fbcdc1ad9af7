/*
 * Parses test.pdb, passes its data through DistantPairs and FindConnection in turn, and prints the
 * Count of FindConnection's Data.
 */
using System;
using PDB_Parser;


namespace Tester
{
    class Program
    {
        static void Main(string[] args)
        {
            PDBParser p = new PDBParser("test.pdb");
            DistantPairs dp = new DistantPairs(p.Data, 3);
            FindConnection ch = new FindConnection(dp.Data);

            Console.WriteLine(ch.Data.Count);
            
        }
    }
}
