namespace GZ001
{
    /// <summary>
    /// Holds the main window for the rest of the program: main and Current are the same object.
    /// </summary>
    public static class Form1denglu
    {
        public static Form2main main;

        public static Form2main Current
        {
            get { return main; }
        }
    }
}
