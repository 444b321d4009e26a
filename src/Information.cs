namespace WindowsGenuine_ISOVerifier
{
    /// <summary>
    /// The steps quote menu and button captions of the main form as plain text, so they must be
    /// edited by hand when those captions change.
    /// </summary>
    public class Information : About
    {
        public Information()
            : base("Information", "How to use the program:\r\n\r\n"
                + "1. Choose a file (ISO, EXE or IMG) with Choose file(s).\r\n"
                + "2. Click Verify. The SHA-1 of the file is computed and looked up; Edit > Verify using SHA-256 switches the hash.\r\n"
                + "3. GENUINE and the release file name mean the file is known; otherwise its hash is not found.\r\n"
                + "4. File > Save verification data writes the result to a text file.\r\n"
                + "5. Window > Check multiple ISO verifies a list of files one after another.", 150)
        {
        }
    }
}
