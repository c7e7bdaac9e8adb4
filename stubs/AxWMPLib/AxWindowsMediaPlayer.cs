/*
 * Stands for the Windows Media Player ActiveX control (AxWMPLib), which cannot be had off Windows.
 * It plays nothing: play and stop only record the state, so tests can see what an alert asked for.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace AxWMPLib{
	public class AxWindowsMediaPlayer : Control, ISupportInitialize{

		private readonly WMPLib.WMPControls controls;

		public AxWindowsMediaPlayer(){
			controls = new WMPLib.WMPControls(this);
		}

		/// <summary>The media file or address to play.</summary>
		public string URL { get; set; }

		/// <summary>Play and stop, as on the real control.</summary>
		public WMPLib.WMPControls Ctlcontrols
		{
			get { return controls; }
		}

		/// <summary>Kept as given; the designer code sets it from the form's resources.</summary>
		public AxHost.State OcxState { get; set; }

		/// <summary>True between play() and stop().</summary>
		public bool Playing { get; internal set; }

		/// <summary>The URL that the last play() started, or null after stop().</summary>
		public string PlayingURL { get; internal set; }

		public void BeginInit(){
		}

		public void EndInit(){
		}
	}
}

namespace WMPLib{
	/// <summary>
	/// Stand-in for the player's Ctlcontrols object (IWMPControls on Windows).
	/// </summary>
	public class WMPControls{

		private readonly AxWMPLib.AxWindowsMediaPlayer player;

		public WMPControls(AxWMPLib.AxWindowsMediaPlayer player){
			this.player = player;
		}

		public void play(){
			player.Playing = true;
			player.PlayingURL = player.URL;
		}

		public void stop(){
			player.Playing = false;
			player.PlayingURL = null;
		}
	}
}
