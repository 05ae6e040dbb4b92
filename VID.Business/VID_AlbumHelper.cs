/*
 * Binds the generic common helper to the album model, adding no members.
 */
using VID.Model;
namespace VID.Business
{
    public class VID_AlbumHelper : TN.ComLib.CommonHelper<VID_ALBUMS>
    {
    }
}
