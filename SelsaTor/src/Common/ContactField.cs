namespace SelsaTor.Common
{
    /// <summary>
    /// Name is 0 and the default. Zip is 5; None, the last value, means no field is in error.
    /// </summary>
    public enum ContactField
    {
        Name,
        Phone,
        Email,
        StreetAddress,
        City,
        Zip,
        None
    }
}
