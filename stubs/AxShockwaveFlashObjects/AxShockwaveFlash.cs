// Stand-in for the Flash player's ActiveX control: no Flash runs on these machines. It holds the movie
// that the program asks it to play and draws that movie's path in place of the movie.
using System.Drawing;
using System.Windows.Forms;

namespace AxShockwaveFlashObjects
{
    public class AxShockwaveFlash : Control
    {
        private string movie = "";

        /// <summary>The path of the .swf being played.</summary>
        public string Movie
        {
            get { return movie; }
            set
            {
                movie = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.Clear(Color.Black);
            TextRenderer.DrawText(e.Graphics, movie, Font, ClientRectangle, Color.White);
        }
    }
}
