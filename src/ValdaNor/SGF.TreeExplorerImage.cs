/*
 * Names the images for tree explorer nodes: folders, drives, documents and status icons.
 */
namespace ValdaNor
{
    public enum TreeExplorerImage
    {
        FolderClosed,
        Folder,
        Hdd,
        NetworkStorage,
        CdRom,
        Document,
        Desktop,
        FolderLocked,
        UsbDrive,
        Error,
        TickOk,
        Hourglass
    }
}
