/*
 * Checks the text rendering helpers: render styles chosen by tag or book number, per-language font
 * swaps, and TextPlugin instances sized to power-of-two textures for the screen. TextPlugin holds
 * shared plugin instances that PrepareForPause rebuilds and ResumeFromPause marks for redraw. Each
 * test starts from a 1280 by 800 Android screen with plugins rebuilt.
 */
using UnityEngine;
using Xunit;

namespace Velreza.Tests.Unity
{
    public class TextTests
    {
        public TextTests()
        {
            Application.platform = RuntimePlatform.Android;
            Screen.width = 1280;
            Screen.height = 800;
            // Rebuilding the plugins here keeps sizes and state changed by one test from leaking
            // into the next.
            TextPlugin.PrepareForPause();
        }

        [Fact]
        public void StylesByTag()
        {
            Assert.Equal(34, TextRenderStyle.GetTextRenderStyle("FrogLevel1").FontSize);
            Assert.Equal(26, TextRenderStyle.GetTextRenderStyle("FrogLevel5").FontSize);
            Assert.Equal(18, TextRenderStyle.GetTextRenderStyle("FrogLevel6").FontSize);
            Assert.Equal(Color.white.r, TextRenderStyle.GetTextRenderStyle("unknown").TextColor.r);
            Assert.Equal(Color.black.r, TextRenderStyle.GetTextRenderStyle("FrogLevel2").TextColor.r);
        }

        /// <summary>
        /// The tested boundaries: below 200 gives 22; 200 through 300 gives 0; 301 to 324 gives 34;
        /// 325 to 336 gives 32; 337 gives 30; 349 to 360 gives 28; 361 to 372 gives 26; 373 gives
        /// 0; 700 to 799 gives 18; and 800 gives 0.
        /// </summary>
        [Theory]
        [InlineData(-1, 22)]
        [InlineData(199, 22)]
        [InlineData(200, 0)]
        [InlineData(300, 0)]
        [InlineData(301, 34)]
        [InlineData(324, 34)]
        [InlineData(325, 32)]
        [InlineData(336, 32)]
        [InlineData(337, 30)]
        [InlineData(349, 28)]
        [InlineData(360, 28)]
        [InlineData(361, 26)]
        [InlineData(372, 26)]
        [InlineData(373, 0)]
        [InlineData(700, 18)]
        [InlineData(799, 18)]
        [InlineData(800, 0)]
        public void StylesByBookNumber(int bookNr, int fontSize)
        {
            Assert.Equal(fontSize, TextRenderStyle.GetTextRenderStyle(bookNr).FontSize);
        }

        [Fact]
        public void LanguagesSwapFontsAndWordSpacing()
        {
            // Each font slot gets a name, a system-font flag and a file, and the language setup
            // picks from these slots.
            FontDescriptor.RegisterFont(FontDescriptor.RenderFonts.Comic, "Comic", true, "");
            FontDescriptor.RegisterFont(FontDescriptor.RenderFonts.Japanese, "Mincho", false, "mincho.ttf");
            FontDescriptor.RegisterFont(FontDescriptor.RenderFonts.Pinyin, "Pinyin", false, "pinyin.ttf");
            FontDescriptor.RegisterFont(FontDescriptor.RenderFonts.Simplified, "Hei", false, "hei.ttf");
            var style = TextRenderStyle.GetTextRenderStyle("FrogLevel1");

            // Japanese uses the Mincho file for annotations and a word spacing of -1. Simplified
            // Chinese uses Hei with Pinyin annotations and a spacing of 0.3.
            style.SetupForLanguage("ja");
            Assert.Equal("Mincho", style.FontName);
            Assert.Equal("mincho.ttf", style.AnnotationFontFileName);
            Assert.Equal(-1, style.WordSpacing);

            style.SetupForLanguage("zh_s");
            Assert.Equal("Hei", style.FontName);
            Assert.Equal("Pinyin", style.AnnotationFontName);
            Assert.Equal(0.3f, style.WordSpacing);

            style.SetupForLanguage("en");
            Assert.Equal("Comic", style.FontName);
            Assert.True(style.IsSystemFont);
            style.SetupForLanguage("ja");
            // A null language returns the style to the Comic system font, as "en" does.
            style.SetupForLanguage(null);
            Assert.Equal("Comic", style.FontName);
        }

        [Fact]
        public void PluginsAreSingletonsSizedForTheScreen()
        {
            // NextPOT rounds up to a power of two and keeps exact powers: 513 becomes 1024 and
            // 1281 becomes 2048.
            Assert.Equal(512, TextPlugin.NextPOT(512));
            Assert.Equal(1024, TextPlugin.NextPOT(513));
            Assert.Equal(1024, TextPlugin.NextPOT(1280));
            Assert.Equal(2048, TextPlugin.NextPOT(1281));

            var dialog = TextPlugin.Dialog;
            Assert.Same(dialog, TextPlugin.WideDialog);
            // A 1280-wide screen gives a 1024-wide texture, and the usable width is that minus a
            // 30 margin on each side.
            Assert.Equal(1024, dialog.TextTexture.width);
            Assert.Equal(1024 - 2 * 30, dialog.EffectiveWidth);
            // Reader with or without a width returns the same shared instance, while Reader2 is a
            // separate one.
            Assert.Same(TextPlugin.Reader(), TextPlugin.Reader(500));
            Assert.NotSame(TextPlugin.Reader(), TextPlugin.Reader2());
            Assert.Equal(1024, TextPlugin.Wheel.TextTexture.width);
            Assert.Equal(512, TextPlugin.Wheel.TextTexture.height);
            TextPlugin.Wheel.Draw(0, 0);
            Assert.Equal(1024f, GUI.LastDrawnPosition.width);
            Assert.Equal(512f, GUI.LastDrawnPosition.height);

            Screen.width = 2048;
            Screen.height = 1536;
            TextPlugin.PrepareForPause();
            // After the screen grows, rebuilding gives the dialog a texture height of
            // NextPOT(1536) = 2048.
            Assert.Equal(2048, TextPlugin.Dialog.TextTexture.height);
            TextPlugin.TearDownDialog();
            Assert.Equal(1024, TextPlugin.WideDialog.TextTexture.height);
            Assert.Equal(2048, TextPlugin.Wheel.TextTexture.width);

            // Off Android, rebuilding leaves no dialog plugin.
            Application.platform = RuntimePlatform.WindowsPlayer;
            TextPlugin.PrepareForPause();
            Assert.Null(TextPlugin.Dialog);
        }

        [Fact]
        public void LinesAreMeasuredAndWordsTouched()
        {
            var reader = TextPlugin.Reader(1280);
            reader.FontSize = 20;
            reader.SetRenderStyle(TextRenderStyle.MainStyle());

            // The font clamp for a 1280 wide text area on a 964 wide texture: 20 * 0.67 = 13, 6 per character.
            Assert.Equal(new[] { 24, 13 }, reader.MeasureText("abcd", 1000));
            // The asserted numbers fit wrapping at 60 with 6 per character. "The frog" is 48 wide
            // and fits, while adding "jumps" would make 84, so "jumps" goes onto a second line,
            // and two lines give 2 * 13 = 26.
            reader.AddTextLines(new[] { "The", "frog", "jumps" }, 60);
            Assert.Equal(48, reader.LineAreaWidth());
            Assert.Equal(26, reader.LineAreaHeight());
            // On the first line, x 30 falls inside "frog" (24 to 48), giving word 1. On the second
            // line, x 10 falls inside "jumps", giving word 2. x 20 falls in the gap after "The",
            // which gives -1.
            Assert.Equal(1, reader.TouchDetectWord(30, 5));
            Assert.Equal(2, reader.TouchDetectWord(10, 15));
            Assert.Equal(-1, reader.TouchDetectWord(20, 5));

            reader.Clear();
            Assert.Equal(0, reader.LineAreaWidth());
        }

        [Fact]
        public void PauseTearsThePluginsDownAndResumeRedraws()
        {
            var reader = TextPlugin.Reader();
            reader.DoneRedraw();

            // Resuming marks the existing reader for redraw without replacing it.
            TextPlugin.ResumeFromPause();
            Assert.True(reader.NeedsRedraw);

            TextPlugin.PrepareForPause();
            var resumed = TextPlugin.Reader();
            Assert.NotSame(reader, resumed);
            Assert.True(resumed.NeedsRedraw);
            // Rebuilding hands out a new reader and releases the old reader's texture.
            Assert.Null(reader.TextTexture);
        }
    }
}
