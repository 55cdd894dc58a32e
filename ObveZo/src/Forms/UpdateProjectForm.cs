using SelectVelratia.Domain.Entities;
using SelectVelratia.Domain.Services;

namespace ObveZo.Forms
{
    /// <summary>
    /// The new-project dialog, used to change the current project's name and customer: prefilled
    /// from VelratiaContext, with its own title and button. The caller writes the values back.
    /// </summary>
    public class UpdateProjectForm : NewProjectForm
    {
        /// <summary>
        /// True unless Update (or Enter) was used, so closing from the title bar counts as Cancel.
        /// </summary>
        public bool UserCanceled => !UserClickedCreate;

        public UpdateProjectForm()
        {
            Text = TranslationService.GetPhrase("update_project_info");
            btnCreate.Text = TranslationService.GetPhrase("update");
            txtProjectName.Text = VelratiaContext.GetProjectName();
            txtCustomer.Text = VelratiaContext.GetCustomer();
        }
    }
}
