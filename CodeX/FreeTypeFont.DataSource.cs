/*
 * Wraps a SharpFont (FreeType) face so the text system can read names, metrics, kerning and glyph
 * outlines. Every value is scaled from font units to em units by conversionRatio. Outlines are
 * built by FreeType's outline decomposition, which calls back into MoveTo/LineTo/ConicTo/CubicTo;
 * each callback appends to the GlyphOutline currently being built. Two callback sets exist:
 * per-instance delegates, or static methods marked MonoPInvokeCallback, which share static state.
 * Locking on SharpFontLibrary guards the library, face creation and release, and that shared
 * static state. Locking on face serializes each font's glyph loading, because FreeType keeps only
 * one loaded glyph per face.
 */
using System;
using System.IO;
using BaseX;
using SharpFont;

namespace CodeX
{
    public partial class FreeTypeFont : IFontDataSource, IDisposable
    {
        /// <summary>
        /// Shared by every font; each use of it is done under a lock on this object.
        /// </summary>
        private static Library SharpFontLibrary = new Library();

        public static string FreeTypeVersion
        {
            get
            {
                lock (SharpFontLibrary)
                    return SharpFontLibrary.Version.ToString();
            }
        }

        /// <summary>
        /// Read only in the constructor, so changing it affects only fonts created afterwards.
        /// </summary>
        public static bool UseStaticCallbacks = false;

        private Face face;
        /// <summary>
        /// Equal to 1/UnitsPerEM, e.g. with 2048 units per em a width of 1024 becomes 0.5.
        /// </summary>
        private float conversionRatio;

        #region INSTANCE CALLBACKS
        private OutlineFuncs outlineFuncs;
        /// <summary>
        /// Non-null only while ExtractGlyphOutline is decomposing a glyph; the instance callbacks
        /// write into it.
        /// </summary>
        private GlyphOutline currentOutline;
        #endregion


        #region STATIC CALLBACKS


        /// <summary>
        /// Shared by every font using static callbacks; the delegate set is created once and never
        /// disposed here.
        /// </summary>
        private static OutlineFuncs staticOutlineFuncs;
        private static float staticConversionRatio;
        private static GlyphOutline staticCurrentOutline;

        #endregion

        

        /// <summary>
        /// Reads the whole file into memory and opens the face under the library lock.
        /// </summary>
        public FreeTypeFont(string file)
        {
            lock (SharpFontLibrary)
            {
                face = new Face(SharpFontLibrary, File.ReadAllBytes(file));
                FontName = face.FamilyName;
                GlyphCount = face.GlyphCount;
                conversionRatio = 1f / face.UnitsPerEM;
                // Also in em units, e.g. a face height of 2400 with 2048 units per em gives about
                // 1.17.
                LineHeight = face.Height * conversionRatio;

                if (UseStaticCallbacks)
                {
                    if (staticOutlineFuncs == null)
                    {
                        staticOutlineFuncs = new OutlineFuncs(MoveToStatic, LineToStatic, ConicToStatic, CubicToStatic, 0, 0);
                    }
                }
                else
                {
                    // The instance delegates are kept in a field so they stay referenced while
                    // FreeType holds them.
                    outlineFuncs = new OutlineFuncs(MoveTo, LineTo, ConicTo, CubicTo, 0, 0);
                }
            }
        }

        public string FontName { get; private set; }
        public int GlyphCount { get; private set; }
        public float LineHeight { get; private set; }

        /// <summary>
        /// The face is swapped to null under its own lock, so a call already holding that lock
        /// finishes first. The old face is then released under the library lock, like its creation.
        /// Afterwards, methods that lock on face throw, because lock rejects null.
        /// </summary>
        public void Dispose()
        {
            Face oldFace;
            lock (face)
            {
                oldFace = face;
                face = null;
            }
            outlineFuncs?.Dispose();
            outlineFuncs = null;

            lock (SharpFontLibrary)
            {
                if (oldFace == null)
                    return;

                oldFace.Dispose();
            }
        }

        public int2 GetDefaultGlyphResolution(uint glyphId) => int2.Zero;

        /// <summary>
        /// FreeType returns 0 for characters the face does not map, which FontSet treats as
        /// missing.
        /// </summary>
        public uint CharToGlyphId(uint charcode)
        {
            lock (face)
            {
                return face.GetCharIndex(charcode);
            }
        }

        /// <summary>
        /// Kerning is requested unscaled, in font units, and converted to em like every other
        /// value.
        /// </summary>
        public float2 ExtractKerning(uint leftGlyphId, uint rightGlyphId)
        {
            lock (face)
            {
                var kerning = face.GetKerning(leftGlyphId, rightGlyphId, KerningMode.Unscaled);
                return new float2(kerning.X.Value * conversionRatio, kerning.Y.Value * conversionRatio);
            }
        }

        /// <summary>
        /// Ids at or beyond GlyphCount return null without touching FreeType. NoScale loads the
        /// glyph in font units, so each metric is multiplied by conversionRatio.
        /// </summary>
        public GlyphMetrics ExtractGlyphMetrics(uint glyphId)
        {
            if (glyphId >= GlyphCount)
                return null;

            lock (face)
            {
                face.LoadGlyph(glyphId, LoadFlags.NoScale, LoadTarget.Normal);
                return new GlyphMetrics(
                    glyphId,
                    face.Glyph.Metrics.Width.Value * conversionRatio,
                    face.Glyph.Metrics.Height.Value * conversionRatio,
                    face.Glyph.Metrics.HorizontalAdvance.Value * conversionRatio,
                    face.Glyph.Metrics.HorizontalBearingX.Value * conversionRatio,
                    face.Glyph.Metrics.HorizontalBearingY.Value * conversionRatio,
                    face.Glyph.Metrics.VerticalAdvance.Value * conversionRatio,
                    face.Glyph.Metrics.VerticalBearingX.Value * conversionRatio,
                    face.Glyph.Metrics.VerticalBearingY.Value * conversionRatio);
            }
        }

        /// <summary>
        /// Loads the glyph, creates a fresh outline and lets FreeType drive the callbacks. It then
        /// runs FixArtifacts and clears currentOutline before returning the result.
        /// </summary>
        public GlyphOutline ExtractGlyphOutline(uint glyphId)
        {
            lock (face)
            {
                face.LoadGlyph(glyphId, LoadFlags.NoScale, LoadTarget.Normal);
                currentOutline = new GlyphOutline();

                // Non-null outlineFuncs means this font was built in instance-callback mode.
                if (outlineFuncs != null)
                    face.Glyph.Outline.Decompose(outlineFuncs, IntPtr.Zero);
                else
                    lock (SharpFontLibrary)
                    {
                        staticCurrentOutline = currentOutline;
                        staticConversionRatio = conversionRatio;
                        face.Glyph.Outline.Decompose(staticOutlineFuncs, IntPtr.Zero);
                        staticCurrentOutline = null;
                        staticConversionRatio = 0;
                    }

                currentOutline.FixArtifacts();
                GlyphOutline result = currentOutline;
                currentOutline = null;
                return result;
            }
        }

        /// <summary>
        /// Only MSDF is reported as supported, which matches RenderRawGlyphBitmap always throwing.
        /// </summary>
        public bool SupportsRenderMethod(GlyphRenderMethod method)
        {
            switch (method)
            {
                case GlyphRenderMethod.Raster:
                    return false;
                case GlyphRenderMethod.MSDF:
                    return true;
                default:
                    throw new Exception("Unknown render method: " + method.ToString());
            }
        }

        public void RenderRawGlyphBitmap(uint glyphId, Bitmap2D target, IntRect rect, bool rotated)
        {
            throw new NotSupportedException("FreeTypeFont doesn't currently support raw glyph rendering");
        }

        #region INSTANCE
        /// <summary>
        /// Starts a new contour; the other callbacks append to LastContour, relying on FreeType
        /// issuing a move before any segment. Returning 0 tells FreeType to continue decomposing.
        /// </summary>
        private int MoveTo(ref FTVector point, IntPtr userData)
        {
            GlyphOutline glyphOutline = currentOutline;
            float2 neos = ToNeos(ref point);
            glyphOutline.AddContour(in neos);
            return 0;
        }

        private int LineTo(ref FTVector point, IntPtr userData)
        {
            GlyphContour lastContour = currentOutline.LastContour;
            float2 neos = ToNeos(ref point);
            lastContour.AddLine(in neos);
            return 0;
        }

        /// <summary>
        /// AddConic takes the end point first and the control point second, the reverse of the
        /// callback's parameter order.
        /// </summary>
        private int ConicTo(ref FTVector controlPoint, ref FTVector point, IntPtr userData)
        {
            GlyphContour lastContour = currentOutline.LastContour;
            float2 neos = ToNeos(ref point);
            float2 neos2 = ToNeos(ref controlPoint);
            lastContour.AddConic(in neos, in neos2);
            return 0;
        }

        /// <summary>
        /// Passed to AddCubic as end point, then first and second control points.
        /// </summary>
        private int CubicTo(ref FTVector controlPoint0, ref FTVector controlPoint1, ref FTVector point, IntPtr userData)
        {
            GlyphContour lastContour = currentOutline.LastContour;
            float2 neos = ToNeos(ref point);
            float2 neos2 = ToNeos(ref controlPoint0);
            float2 neos3 = ToNeos(ref controlPoint1);
            lastContour.AddCubic(in neos, in neos2, in neos3);
            return 0;
        }
        #endregion

        #region STATIC
        /// <summary>
        /// Static counterparts of the instance callbacks, reading staticCurrentOutline, which is
        /// valid only during the locked decompose in ExtractGlyphOutline.
        /// </summary>
        [MonoPInvokeCallback(typeof(MoveToFunc))]
        private static int MoveToStatic(ref FTVector point, IntPtr userData)
        {
            var glyphOutline = staticCurrentOutline;
            float2 neos = ToNeosStatic(ref point);
            glyphOutline.AddContour(in neos);
            return 0;
        }

        [MonoPInvokeCallback(typeof(LineToFunc))]
        private static int LineToStatic(ref FTVector point, IntPtr userData)
        {
            GlyphContour lastContour = staticCurrentOutline.LastContour;
            float2 neos = ToNeosStatic(ref point);
            lastContour.AddLine(in neos);
            return 0;
        }

        [MonoPInvokeCallback(typeof(ConicToFunc))]
        private static int ConicToStatic(ref FTVector controlPoint, ref FTVector point, IntPtr userData)
        {
            GlyphContour lastContour = staticCurrentOutline.LastContour;
            float2 neos = ToNeosStatic(ref point);
            float2 neos2 = ToNeosStatic(ref controlPoint);
            lastContour.AddConic(in neos, in neos2);
            return 0;
        }

        [MonoPInvokeCallback(typeof(CubicToFunc))]
        private static int CubicToStatic(ref FTVector controlPoint0, ref FTVector controlPoint1, ref FTVector point, IntPtr userData)
        {
            GlyphContour lastContour = staticCurrentOutline.LastContour;
            float2 neos = ToNeosStatic(ref point);
            float2 neos2 = ToNeosStatic(ref controlPoint0);
            float2 neos3 = ToNeosStatic(ref controlPoint1);
            lastContour.AddCubic(in neos, in neos2, in neos3);
            return 0;
        }
        #endregion

    }
}
