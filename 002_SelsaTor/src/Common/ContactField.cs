namespace SelsaTor.Common
{
    /// <summary>
    /// Name is 0 and the default. Zip, the last value, is 5.
    /// </summary>
    public enum ContactField
    {
        Name,
        Phone,
        Email,
        StreetAddress,
        City,
        Zip
    }
}
