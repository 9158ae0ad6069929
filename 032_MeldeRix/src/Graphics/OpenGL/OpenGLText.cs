using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using OpenTK.OpenGL;
using MeldeRix.Util;
using OpenTK.OpenGL.Enums;
namespace MeldeRix.Graphics.OpenGL
{
    /// <summary>
    /// This class presents OpenGL text display functionality.
    /// </summary>
    public class OpenGLText
    {
        private const int FIRST = 32; // defines the beginning of the charset
        private const int LAST = 65535; // defines the end of the charset
        /// <summary>
        /// Characters below this value are drawn as this character instead.
        /// </summary>
        private const char WHITESPACE = ' '; // a character that replaces characters that cannot be visualized by the font

        /// <summary>
        /// One display list per character, built lazily on first use. The lists belong to the GL
        /// context current when they were built.
        /// </summary>
        private Dictionary<char, int> charToDisplayListMap; // stores mapping of characters to display objects

        private Font font; // the Font used to create the DisplayList

        #region DLL imports
        [DllImport("user32.dll")]
        private static extern IntPtr GetDC(IntPtr hWnd);

        [DllImport("user32.dll")]
        private static extern bool ReleaseDC(IntPtr hWnd, IntPtr hDC);

        [DllImport("gdi32.dll", ExactSpelling = true, SetLastError = true)]
        private static extern IntPtr SelectObject(IntPtr hdc, IntPtr hgdiobj);

        [DllImport("gdi32.dll")]
        private static extern bool DeleteObject(IntPtr hObject);

        [DllImport("Opengl32.dll")]
        private static extern bool wglUseFontBitmapsW(IntPtr hdc, uint first, uint count, uint listBase);
        #endregion

        /// <summary>
        /// Constructs a new OpenGLText object using a Font object that is built using the font type "Lucida Console" fontstyle "Regular" and fontsize 8.5.
        /// </summary>
        public OpenGLText()
            : this(new Font("Lucida Console", 8.5f, FontStyle.Regular))
        {
        }

        /// <summary>
        /// Constructs a new OpenGLText using a Font object defining the font type, font size and font style.
        /// </summary>
        /// <param name="font">A <i>System.Drawing.Font</i> object defining the font type, font size and font style</param>
        public OpenGLText(Font font)
        {
            charToDisplayListMap = new Dictionary<char, int>();

            this.font = font;
        }

        /// <summary>
        /// Only reports undeleted lists. Lists cannot be deleted here because the finalizer thread
        /// has no GL context.
        /// </summary>
        ~OpenGLText()
        {
            if (charToDisplayListMap.Count != 0)
                DebugWin.WriteLine("GLText was not disposed properly");
        }

        public void Dispose()
        {
            CleanUp();
        }

        //-------  Output commands  --------
        /// <summary>
        /// Displays text at a defined position.
        /// </summary>
        /// <param name="pos">The <i>MeldeRix.Vectorf</i> object containing the drawing position.</param>
        /// <param name="text">A string of characters to display</param>
        public void Print(Vectorf pos, string text)
        {
            // Text is drawn at the current raster position, which is reset to the origin afterward
            // so later raster output does not inherit it.
            GL.RasterPos3f(pos.X, pos.Y,  pos.Z);
            CallListsForText(text);
            GL.RasterPos3f(0,0,0);
        }

        //-------  Internal functions  --------
        private void CallListsForText(string text)
        {
            // Collecting missing characters first lets BuildFont select the font into the device
            // context once per call instead of once per character. The set drops duplicates, so
            // "aaa" builds one list.
            HashSet<char> unknownCharacters = new HashSet<char>();
            for (int i = 0; i != text.Length; i++)
            {
                char ch = CheckChar(text[i]);
                if (!charToDisplayListMap.ContainsKey(ch))
                {
                    unknownCharacters.Add(ch);
                }
            }

            if (unknownCharacters.Count > 0)
                BuildFont(unknownCharacters);

            for (int i = 0; i != text.Length; i++)
            {
                // Every mapped character now has a list, so this lookup cannot miss. The mapping
                // must match the one used in the first loop.
                char ch = CheckChar(text[i]);
                int listID = charToDisplayListMap[ch];
                GL.CallList(listID);
            }
        }

        private char CheckChar(char aChar)
        {
            // Control characters such as tab or newline have no usable glyph and become spaces.
            if (aChar < WHITESPACE || aChar > LAST)
                return WHITESPACE;
            return aChar;
        }

        private void BuildFont(HashSet<char> unknownCharacters)
        {
            IntPtr hDC = GetDC(IntPtr.Zero);          // Get A Device Context
            // A clone is used so the HFONT and dispose below never touch the caller's Font.
            Font thefont = (Font)font.Clone();  // Get A Copy Of The Font

            IntPtr fontHFont = thefont.ToHfont();     //get a handle to this new font
            IntPtr oldHFont = SelectObject(hDC, fontHFont); //associate the font with the device context

            foreach (char character in unknownCharacters)
            {
                int listID = GL.GenLists(1);
                // Builds exactly one glyph into the newly generated list, keyed by the character's
                // UTF-16 code.
                wglUseFontBitmapsW(hDC, character, 1, (uint)listID);
                charToDisplayListMap.Add(character, listID);
            }

            // The previous font is restored and the created HFONT deleted before the screen DC is
            // released, so no GDI object leaks per build.
            SelectObject(hDC, oldHFont);    //sets the old font back
            DeleteObject(fontHFont);    //delete the font we created

            thefont.Dispose();
            thefont = null;

            ReleaseDC(IntPtr.Zero, hDC); //release the device context
        }

        /// <summary>
        /// Requires the same GL context to be current. After clearing, later Print calls rebuild
        /// lists on demand.
        /// </summary>
        public void CleanUp()
        {
            foreach (int listID in this.charToDisplayListMap.Values)
                GL.DeleteLists(listID, 1);
            this.charToDisplayListMap.Clear();
        }
    }
}
