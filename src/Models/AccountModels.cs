/*
 * View models carry annotated form input for changing a password, logging on and registering, and
 * two small services put ASP.NET Membership and Forms Authentication behind interfaces. CreateUser
 * reports its outcome as a MembershipCreateStatus, and AccountValidation.ErrorCodeToString turns a
 * failed status into a user-facing sentence. SignIn only issues the forms cookie and checks no
 * credentials, so a check such as ValidateUser belongs before it.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;
using System.Web.Security;

namespace ShopOnline.Models
{
    /// <summary>
    /// Each field is Required, and a blank value fails model validation before any provider call.
    /// Password length is not checked here; MinPasswordLength reports the provider's rule.
    /// </summary>
    public class ChangePasswordModel
    {
        [Required]
        [DataType(DataType.Password)]
        [DisplayName("Current password")]
        public string OldPassword { get; set; }

        [Required]
        [DataType(DataType.Password)]
        [DisplayName("New password")]
        public string NewPassword { get; set; }

        /// <summary>
        /// Compare looks up the other property by the string "NewPassword", so renaming NewPassword
        /// without changing this string breaks the match check.
        /// </summary>
        [Required]
        [DataType(DataType.Password)]
        [DisplayName("Confirm new password")]
        [System.Web.Mvc.Compare("NewPassword", ErrorMessage = "The new password and confirmation password do not match.")]
        public string ConfirmPassword { get; set; }
    }

    public class LogOnModel
    {
        [Required]
        [DisplayName("User name")]
        public string UserName { get; set; }

        [Required]
        [DataType(DataType.Password)]
        [DisplayName("Password")]
        public string Password { get; set; }

        /// <summary>
        /// Not Required: when the form omits it, the bool stays false and the cookie is not
        /// persistent.
        /// </summary>
        [DisplayName("Remember me?")]
        public bool RememberMe { get; set; }
    }

    public class RegisterModel
    {
        [Required]
        [DisplayName("User name")]
        public string UserName { get; set; }

        /// <summary>
        /// DataType only marks the field for display and editing and does not test the address
        /// format.
        /// </summary>
        [Required]
        [DataType(DataType.EmailAddress)]
        [DisplayName("Email address")]
        public string Email { get; set; }

        [Required]
        [DataType(DataType.Password)]
        [DisplayName("Password")]
        public string Password { get; set; }

        /// <summary>
        /// The comparison target is named by the string "Password" and must follow any rename of
        /// that property.
        /// </summary>
        [Required]
        [DataType(DataType.Password)]
        [DisplayName("Confirm password")]
        [System.Web.Mvc.Compare("Password", ErrorMessage = "The password and confirmation password do not match.")]
        public string ConfirmPassword { get; set; }
    }

    public interface IMembershipService
    {
        int MinPasswordLength { get; }

        bool ValidateUser(string userName, string password);
        MembershipCreateStatus CreateUser(string userName, string password, string email);
        bool ChangePassword(string userName, string oldPassword, string newPassword);
    }

    public class AccountMembershipService : IMembershipService
    {
        /// <summary>
        /// Set once in the constructor; every member reads through this one provider.
        /// </summary>
        private readonly MembershipProvider _provider;

        public AccountMembershipService()
        {
            // Membership.Provider is the default provider from configuration, read when the
            // service is built.
            _provider = Membership.Provider;
        }

        public int MinPasswordLength
        {
            get { return _provider.MinRequiredPasswordLength; }
        }

        public bool ValidateUser(string userName, string password)
        {

            // Returns false for a wrong password and for an unknown user alike.
            return _provider.ValidateUser(userName, password);
        }

        public MembershipCreateStatus CreateUser(string userName, string password, string email)
        {
            MembershipCreateStatus status;
            // The question, answer and provider key are passed as null, and isApproved is true, so
            // a new user is approved at once. A provider that requires a question and answer
            // reports InvalidQuestion or InvalidAnswer through status, and the returned
            // MembershipUser is not used.
            _provider.CreateUser(userName, password, email, null, null, true, null, out status);
            return status;
        }

        public bool ChangePassword(string userName, string oldPassword, string newPassword)
        {

            // The provider throws rather than returning false for some failures, such as a new
            // password that breaks its rules.
            try
            {
                // Passing true for userIsOnline also updates the user's last-activity time in the
                // provider.
                MembershipUser currentUser = _provider.GetUser(userName, true /* userIsOnline */);
                // Returns false when oldPassword does not match.
                return currentUser.ChangePassword(oldPassword, newPassword);
            }
            catch (ArgumentException)
            {
                // Bad arguments, such as empty strings, end as false like a wrong password.
                return false;
            }
            catch (MembershipPasswordException)
            {
                // A new password the provider rejects ends as false, not as an error page.
                return false;
            }
        }
    }

    public interface IFormsAuthenticationService
    {
        void SignIn(string userName, bool createPersistentCookie);
        void SignOut();
    }

    public class FormsAuthenticationService : IFormsAuthenticationService
    {
        public void SignIn(string userName, bool createPersistentCookie)
        {

            // With createPersistentCookie true the cookie outlives the browser session; otherwise
            // it ends when the browser closes. The cookie is set for whatever userName is given.
            FormsAuthentication.SetAuthCookie(userName, createPersistentCookie);
        }

        public void SignOut()
        {
            // Removes the forms authentication cookie; the user is anonymous from the next request
            // on.
            FormsAuthentication.SignOut();
        }
    }

    public static class AccountValidation
    {
        /// <summary>
        /// Meant for failed statuses only. Success has no case and falls to default, so passing it
        /// returns "An unknown error occurred…".
        /// </summary>
        public static string ErrorCodeToString(MembershipCreateStatus createStatus)
        {
            switch (createStatus)
            {
                case MembershipCreateStatus.DuplicateUserName:
                    return "User name already exists. Please enter a different user name.";

                case MembershipCreateStatus.DuplicateEmail:
                    return "A user name for that e-mail address already exists. Please enter a different e-mail address.";

                case MembershipCreateStatus.InvalidPassword:
                    return "The password provided is invalid. Please enter a valid password value.";

                case MembershipCreateStatus.InvalidEmail:
                    return "The e-mail address provided is invalid. Please check the value and try again.";

                case MembershipCreateStatus.InvalidAnswer:
                    return "The password retrieval answer provided is invalid. Please check the value and try again.";

                case MembershipCreateStatus.InvalidQuestion:
                    return "The password retrieval question provided is invalid. Please check the value and try again.";

                case MembershipCreateStatus.InvalidUserName:
                    return "The user name provided is invalid. Please check the value and try again.";

                case MembershipCreateStatus.ProviderError:
                    return "The authentication provider returned an error. Please verify your entry and try again.";

                case MembershipCreateStatus.UserRejected:
                    return "The user creation request has been canceled. Please verify your entry and try again.";

                // Catches Success and any value the cases above do not name.
                default:
                    return "An unknown error occurred. Please verify your entry and try again.";
            }
        }
    }
}
