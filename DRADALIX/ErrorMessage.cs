namespace DRADALIX
{
    /// <summary>
    /// Błąd karty: klucz pola formularza (np. "childPesel") i treść komunikatu.
    /// </summary>
    public class ErrorMessage
    {
        private string fieldName;
        private string message;

        public ErrorMessage(string fieldName, string message)
        {
            this.fieldName = fieldName;
            this.message = message;
        }

        public string FieldName
        {
            get { return fieldName; }
        }

        public string Message
        {
            get { return message; }
        }
    }
}
