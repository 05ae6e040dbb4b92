/*
 * Binds the generic common helper to the video model, adding no members.
 */
using VID.Model;
namespace VID.Business
{
    public class VID_VideoHelper : TN.ComLib.CommonHelper<VID_VIDEOS>
    {
    }
}
