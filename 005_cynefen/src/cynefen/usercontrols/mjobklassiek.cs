using System.Windows.Forms;

namespace cynefen.usercontrols
{
    /// <summary>
    /// The measures panel of a maintenance card. Of this control only its events, its connection
    /// (qlb) and two calls are known; nothing tells what it shows, so it is the plainest control
    /// with those members.
    /// </summary>
    public class mjobklassiek : UserControl
    {
        public delegate void _MaatregelNieuw();
        public delegate void _MaatregelWijzig();
        public delegate void _MaatregelDelete();
        public delegate void _MaatregelStandaard();
        public delegate void _MaatregelGrafiek();
        public delegate void _MaatregelKopieer();
        public delegate void _MaatregelTekst();
        public delegate void _MaatregelDeel();
        public delegate void _MaatregelIndexeren();

#pragma warning disable CS0067 // raised by the parts of the panel that are not in the sources
        public event _MaatregelNieuw MaatRegelNieuw;
        public event _MaatregelWijzig MaatRegelWijzig;
        public event _MaatregelDelete MaatregelDelete;
        public event _MaatregelStandaard MaatregelStandaard;
        public event _MaatregelGrafiek MaatregelGrafiek;
        public event _MaatregelKopieer MaatregelKopieer;
        public event _MaatregelTekst MaatregelTekst;
        public event _MaatregelDeel MaatregelDeel;
        public event _MaatregelIndexeren MaatregelIndexeren;
#pragma warning restore CS0067

        public commands.sqlcommands qlb { get; set; }

        public void _OpmakenRead()
        {
            // Body missing from the delivered source.
        }

        /// <summary>Hides the indexing part of the panel, for users without its rights.</summary>
        public void _indexerenVerbergen()
        {
            // Body missing from the delivered source.
        }
    }
}
