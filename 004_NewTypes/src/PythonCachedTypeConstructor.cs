public partial class PythonCachedTypeConstructor {
    /// <summary>
    /// Parameterless constructor with an empty body; it assigns no state.
    /// </summary>
    public PythonCachedTypeConstructor() {
    }
}
