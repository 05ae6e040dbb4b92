/*
 * Groups shared string constants: one stored procedure name, six codes for how a video is
 * supplied, and MIME content types.
 */
namespace VID.Business
{
    public class Constants
    {
        // Proc
        public const string STORED_PROC_GETLIST = "proGetList";

        // video types
        public const string VIDEO_UPLOAD  = "UPLOAD";
        /// <summary>
        /// Each code's value matches its constant name after the VIDEO_ prefix.
        /// </summary>
        public const string VIDEO_EMBED   = "EMBED";
        public const string VIDEO_LINK    = "LINK";
        public const string VIDEO_FLASH   = "FLASH";
        public const string VIDEO_YOUTUBE = "YOUTUBE";
        public const string VIDEO_VIMEO   = "VIMEO";

        // Video Content Types
        public const string VIDEO_TEXT_HTML   = "text/html";
        /// <summary>
        /// Below text/html, every entry is a video/ MIME type named by format.
        /// </summary>
        public const string VIDEO_MP4   = "video/mp4";
        public const string VIDEO_OGG   = "video/ogg";
        public const string VIDEO_OGA   = "video/oga";
        public const string VIDEO_OGV   = "video/ogv";
        public const string VIDEO_3GP   = "video/3gp";
        public const string VIDEO_WEBM  = "video/webm";
        public const string VIDEO_SWF   = "video/swf";
    }
}
