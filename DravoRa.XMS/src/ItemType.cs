/*
 * Classifies entries as photo, music or video folders and files, games, or executables.
 */
namespace DravoRa.XMS
{
    public enum ItemType
    {
        PhotoFolder,
        Photo,
        MusicFolder,
        Music,
        VideoFolder,
        Video,
        Game,
        Executable
    }
}
