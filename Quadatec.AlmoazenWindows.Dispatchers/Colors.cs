namespace Quadatec.AlmoazenWindows.Dispatchers
{
    /// <summary>
    /// Color Definition.
    /// </summary>
    public class Colors
    {
        /// <summary>
        /// Gets the red.
        /// </summary>
        /// <value>
        /// The red.
        /// </value>
        public static Colors Red => new Colors(150,41,41);
        
        /// <summary>
        /// Gets the green.
        /// </summary>
        /// <value>
        /// The green.
        /// </value>
        public static Colors Green => new Colors(20, 68, 0);

        /// <summary>
        /// Gets the yellow.
        /// </summary>
        /// <value>
        /// The yellow.
        /// </value>
        public static Colors Yellow => new Colors(252,186,3);

        /// <summary>
        /// Gets the black.
        /// </summary>
        /// <value>
        /// The black.
        /// </value>
        public static Colors Black => new Colors(0,0,0);

        /// <summary>
        /// Gets the white.
        /// </summary>
        /// <value>
        /// The white.
        /// </value>
        public static Colors White => new Colors(255, 255, 255);

        /// <summary>
        /// Gets the color of the dark sky blue.
        /// </summary>
        /// <value>
        /// The color of the dark sky blue.
        /// </value>
        public static Colors DarkSkyBlue => new Colors(21, 100, 192);

        /// <summary>
        /// Gets the color of the light sky blue.
        /// </summary>
        /// <value>
        /// The color of the light sky blue.
        /// </value>
        public static Colors LightSkyBlue => new Colors(33, 150, 243);

        /// <summary>
        /// Gets the color of the dark red.
        /// </summary>
        /// <value>
        /// The color of the dark red.
        /// </value>
        public static Colors DarkRed => new Colors(138, 35 ,34 );

        /// <summary>
        /// Gets the color of the light red.
        /// </summary>
        /// <value>
        /// The color of the light red.
        /// </value>
        public static Colors LightRed => new Colors(179, 35,34);

        /// <summary>
        /// Gets the color of the button.
        /// </summary>
        /// <value>
        /// The color of the button.
        /// </value>
        public static Colors ButtonNeutral => new Colors(25,118,211);

        /// <summary>
        /// Gets the color of the button pressed.
        /// </summary>
        /// <value>
        /// The color of the button pressed.
        /// </value>
        public static Colors ButtonPressed => new Colors(46,144,241);

        /// <summary>
        /// Gets the transparent.
        /// </summary>
        /// <value>
        /// The transparent.
        /// </value>
        public static Colors Transparent 
            => null;

        /// <summary>
        /// Gets the r.
        /// </summary>
        /// <value>
        /// The r.
        /// </value>
        public int R { get; }

        /// <summary>
        /// Gets the g.
        /// </summary>
        /// <value>
        /// The g.
        /// </value>
        public int G { get; }

        /// <summary>
        /// Gets the b.
        /// </summary>
        /// <value>
        /// The b.
        /// </value>
        public int B { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="Colors" /> class.
        /// </summary>
        /// <param name="r">The r.</param>
        /// <param name="g">The g.</param>
        /// <param name="b">The b.</param>
        private Colors(int r,int g,int b)
        {
            // Every static color property builds a new instance on each read, and the class does
            // not override Equals, so two reads of the same color are never equal by reference or
            // by the default equality. Compare the R, G and B values instead. Transparent returns
            // null rather than an instance, so a receiver must treat null as "no color". The
            // components are stored as given, with no check that they stay within 0 to 255.
            R = r;
            G = g;
            B = b;
        }
    }
}
