namespace Win11CompatibilityTester
{
    /// <summary>
    /// Handed to every check of Win11Tester, which logs what it reads through it.
    /// </summary>
    public interface ITesterInterface
    {
        void logLine(string sLine);
    }
}
