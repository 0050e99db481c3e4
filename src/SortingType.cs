namespace AI_Arbiter
{
    /// <summary>
    /// Names the only sorting order offered, by name.
    /// </summary>
    public enum SortingType { Name }
}
