/*
 * Holds shared settings that any code can reassign at runtime: a Temp folder path under the
 * application's base directory, and foreground and background color pairs for green, red and
 * orange grid highlighting.
 */
using System;

namespace Mod_Core.Base
{
    public static class AppVars
    {
        //Diretorio Temporario
        public static string TempDir = AppDomain.CurrentDomain.BaseDirectory + "\\Temp";
        //Grid Verde
        public static System.Drawing.Color GridVerdeForeColor = System.Drawing.Color.Green;
        /// <summary>
        /// Calling FromArgb with three arguments gives an opaque color with alpha 255.
        /// </summary>
        public static System.Drawing.Color GridVerdeBackColor = System.Drawing.Color.FromArgb(73, 164, 113);
        //Grid Vermelho
        public static System.Drawing.Color GridVermelhoForeColor = System.Drawing.Color.Red;
        public static System.Drawing.Color GridVermelhoBackColor = System.Drawing.Color.FromArgb(206, 57, 57);
        //Grid Laranja
        public static System.Drawing.Color GridLaranjaForeColor = System.Drawing.Color.FromArgb(239, 85, 1);
        public static System.Drawing.Color GridLaranjaBackColor = System.Drawing.Color.FromArgb(229, 126, 70);
        
    }
}
