/// <summary>
/// Holds the game's package identifier as a shared static string.
/// </summary>
public class gameConfigs
{
    public static string gamePackageID = "com.example.racing";
}
