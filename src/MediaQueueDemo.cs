/*
 * Takes a sound card index and file paths from the command line, queues the files on a Player,
 * starts playback, then checks the queue every ten seconds until it empties.
 */
using System;
using System.Threading;
using Lanvinia.Windows;
using Lanvinia.WindowsMedia;

namespace Tester
{
	class MediaQueueDemo
	{
		[STAThread]
		static void Main(string[] args)
		{
			// The first argument is the card index; every later argument is queued in order.
			uint soundCardNdx = Convert.ToUInt32( args[0] );
			Lanvinia.WindowsMedia.Player player = new Lanvinia.WindowsMedia.Player(soundCardNdx);
			
			for (int i=1; i<args.Length; i++)
				player.QueueFile(args[i]);
			
			player.Play();
		
			while(true)
			{
				Console.WriteLine("Playing... Queued: {0}", player.QueueLength);
				Thread.Sleep(10000);
				
				if (player.QueueLength==0)
					return;
			}
		}
		
		private static void OnStatus (WMT_STATUS status, uint hr, WMT_ATTR_DATATYPE dwType, uint bytePValue, uint pvContext)
		{
			Console.WriteLine(status);
		}

	}
}
