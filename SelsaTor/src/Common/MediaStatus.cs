namespace SelsaTor.Common
{
    /// <summary>
    /// Where a claim photo kept on the device (a media_files row) stands. Uploading is 0: saved and
    /// waiting for its upload, the pending rows the photo step shows again. Exported is uploaded.
    /// </summary>
    public enum MediaStatus
    {
        Uploading,
        Processing,
        Exported,
        Failed
    }
}
