// Stand-in for the Windows Media Player type library (WMPLib). Only the members the audio
// screens call: a player that takes a file URL, plays it through System.Media.SoundPlayer
// (wave files) and reports its play state.
using System.Media;

namespace WMPLib
{
    public enum WMPPlayState
    {
        wmppsUndefined,
        wmppsStopped,
        wmppsPaused,
        wmppsPlaying,
        wmppsScanForward,
        wmppsScanReverse,
        wmppsBuffering,
        wmppsWaiting,
        wmppsMediaEnded,
        wmppsTransitioning,
        wmppsReady,
        wmppsReconnecting,
        wmppsLast
    }

    public class IWMPControls
    {
        private readonly WindowsMediaPlayer _player;

        internal IWMPControls(WindowsMediaPlayer player)
        {
            _player = player;
        }

        /// <summary>
        /// Plays the player's URL to its end, then leaves the player stopped.
        /// </summary>
        public void play()
        {
            _player.playState = WMPPlayState.wmppsPlaying;
            try
            {
                using (SoundPlayer sound = new SoundPlayer(_player.URL))
                {
                    sound.PlaySync();
                }
            }
            finally
            {
                _player.playState = WMPPlayState.wmppsStopped;
            }
        }
    }

    public class WindowsMediaPlayer
    {
        public WindowsMediaPlayer()
        {
            controls = new IWMPControls(this);
            playState = WMPPlayState.wmppsUndefined;
        }

        public string URL { get; set; }

        public IWMPControls controls { get; private set; }

        public WMPPlayState playState { get; internal set; }

        /// <summary>
        /// Closes the current media: the player forgets its URL.
        /// </summary>
        public void close()
        {
            URL = null;
            playState = WMPPlayState.wmppsUndefined;
        }
    }
}
