namespace Siemens.SelvoLor.Mobile.API
{
    /// <summary>
    /// Console start of the sample: runs its main function.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            ExampleAPICalls.ExecuteApiCalls();
        }
    }
}
