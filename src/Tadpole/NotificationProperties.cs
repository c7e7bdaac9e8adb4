/*
 * Carries one tray alert from a worker thread to the UI thread: the popup text, the id it opens
 * (an item id or an http link), and whether to play a sound and which file. Read-only once built.
 */
namespace Tadpole{
	public class NotificationProperties{

		private string myText;
		private string myId;
		private bool mySound;
		private string mySoundPath;

		/// <summary>
		/// An empty soundPath means the bundled sound is played when sound is true.
		/// </summary>
		public NotificationProperties(string text, string id, bool sound, string soundPath){
			myText = text;
			myId = id;
			mySound = sound;
			mySoundPath = soundPath;
		}

		#region Properties
		public string Text
		{
			get { return myText; }
		}

		public string Id
		{
			get { return myId; }
		}

		public bool Sound
		{
			get { return mySound; }
		}

		public string SoundPath
		{
			get { return mySoundPath; }
		}
		#endregion

	}
}
