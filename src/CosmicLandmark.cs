/// <summary>
/// Names three cosmic reference points; TrueNorth is zero, so it is the enum's default value.
/// </summary>
public enum CosmicLandmark
{
    TrueNorth,
    TheSun,
    TheMoon
}
