/*
 * Reads x, y, z coordinates from ATOM and HETATM lines, lists each pair of atoms within a given
 * distance, and merges those pairs into connected groups. Each class's Data can be passed to the
 * next constructor.
 */
using System.Collections.Generic;
using System.IO;
using System.Numerics;

namespace PDB_Parser
{
	public class PDBParser
	{
		public List<Vector3> Data = new List<Vector3>();

		public PDBParser(string file)
		{
			// Coordinates come from fixed 8-character columns at offsets 30, 38 and 46. A shorter
			// or non-numeric line makes float.Parse or Substring throw.
			foreach (string line in File.ReadAllLines(file))
				if (line.StartsWith("ATOM") || line.StartsWith("HETATM"))
					Data.Add(new Vector3(float.Parse(line.Substring(30, 8)), float.Parse(line.Substring(38, 8)), float.Parse(line.Substring(46, 8))));
		}
	}

	public class DistantPairs
	{
		public List<int[]> Data = new List<int[]>();

		public DistantPairs(List<Vector3> atoms, float distance)
		{
			// j starts at i + 1, so each unordered pair is tested once.
			for (int i = 0; i < atoms.Count; i++)
				for (int j = i + 1; j < atoms.Count; j++)
					if (Vector3.Distance(atoms[i], atoms[j]) <= distance)
						Data.Add(new int[] { i, j });
		}
	}

	public class FindConnection
	{
		public List<HashSet<int>> Data = new List<HashSet<int>>();

		public FindConnection(List<int[]> pairs)
		{
			foreach (int[] pair in pairs)
			{
				HashSet<int> group = new HashSet<int>(pair);
				// One pair can join several groups. All of them merge into one, so groups stay
				// disjoint. Atoms in no pair appear in no group.
				foreach (HashSet<int> g in Data.FindAll(s => s.Overlaps(pair)))
				{
					group.UnionWith(g);
					Data.Remove(g);
				}
				Data.Add(group);
			}
		}
	}
}
