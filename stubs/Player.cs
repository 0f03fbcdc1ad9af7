// Stand-in for the Windows Media player: no sound card here, so Play reads each file through.
using System.Collections.Generic;
using System.IO;

namespace Lanvinia.Windows
{
	public enum WMT_STATUS { }

	public enum WMT_ATTR_DATATYPE { }
}

namespace Lanvinia.WindowsMedia
{
	public class Player
	{
		Queue<string> queue = new Queue<string>();

		public Player(uint soundCardNdx)
		{
		}

		public int QueueLength => queue.Count;

		public void QueueFile(string file)
		{
			queue.Enqueue(file);
		}

		public void Play()
		{
			while (queue.Count > 0)
				File.ReadAllBytes(queue.Dequeue());
		}
	}
}
