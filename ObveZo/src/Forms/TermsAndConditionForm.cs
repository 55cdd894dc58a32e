namespace ObveZo.Forms
{
    /// <summary>
    /// Shows the terms the program sells under: the translated "orgalime" text (the same text and
    /// handshake picture as the delivery panel of the ordering-keys page; the data sheet names
    /// the same terms, Orgalime S2012).
    /// </summary>
    public class TermsAndConditionForm : DocumentsForm
    {
        public TermsAndConditionForm() : base("terms_and_condition", "orgalime", global::ObveZo.Properties.Resources.handshake)
        {
        }
    }
}
