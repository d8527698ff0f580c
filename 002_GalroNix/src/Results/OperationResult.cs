/*
 * Pairs an outcome with a message; callers test IsSuccessful, which is true only for Successful,
 * and read Message.
 */
namespace Results
{
    public class OperationResult
    {
        private Outcome result;
        private string message;

        /// <summary>
        /// Both values are stored as given, so a null message comes back as null from Message.
        /// </summary>
        public OperationResult(Outcome res, string msg)
        {
            this.result = res;
            this.message = msg;
        }

        public bool IsSuccessful()
        {
            return this.result == Outcome.Successful;
        }
 
        #region Helpers

        public string Message
        {
            get { return this.message; }
        }

        public enum Outcome
        {
            Successful,
            Unsuccessful
        }

        #endregion
    }
}
