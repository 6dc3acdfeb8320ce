// Stands in for the HASP hardware key service and its feature list (a device): no key is attached here,
// so none is found and no feature is granted.
public enum LorvaNex
{
    BelraVio2
}

public static class HASPService
{
    /// <summary>
    /// The ID of the attached key; 0 when no key is found.
    /// </summary>
    public static int KeyID
    {
        get { return 0; }
    }

    /// <summary>
    /// Tells if the attached key holds the feature; without a key it holds none.
    /// </summary>
    public static bool KeyHasFeature(LorvaNex feature)
    {
        return false;
    }
}
