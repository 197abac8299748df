namespace PMDesktop
{
    /// <summary>
    /// The call to the Gantt that asks it to send its plan to be saved.
    /// </summary>
    public static class SaveDialogInputs
    {
        public static string Create()
        {
            return "<invoke name=\"SaveProject\" returntype=\"xml\"><arguments></arguments></invoke>";
        }
    }
}
