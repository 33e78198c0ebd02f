/*
 * Manages user accounts. The stored Password is always Cipher.Encrypt applied to the plain
 * password followed by that user's PasswordSalt, and Login recomputes the same value to compare.
 * Uniqueness of usernames and emails is checked only among active users. Create and Save return
 * their argument whether or not anything was written, and Remove refuses to delete the last
 * remaining user row.
 */
using Minotra.Core.Database.Contexts;
using Minotra.Core.Security.MD5;
using Minotra.Core.Utility;
using Minotra.Models;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace Minotra.Core.Database.Controllers
{
    public class UserController : BaseController
    {
        public UserController(string database) : base(database)
        {
        }

        public async Task<List<User>> Users()
        {
            return await Database.Users.OrderBy(m => m.Username).ToListAsync();
        }

        public async Task<bool> UsernameExists(string username)
        {
            bool result = false;

            if(!string.IsNullOrEmpty(username))
            {
                // Inactive users are excluded, so the name of a deactivated account can be taken
                // again.
                var user = await Database.Users.FirstOrDefaultAsync(m => m.Username.ToLower() == username.ToLower() && m.IsActive);
                if(user != null)
                {
                    result = true;
                }
            }

            return result;
        }

        public async Task<bool> EmailExists(string email)
        {
            bool result = false;

            if(!string.IsNullOrEmpty(email))
            {
                var user = await Database.Users.FirstOrDefaultAsync(m => m.Email.ToLower() == email.ToLower() && m.IsActive);
                if(user != null)
                {
                    result = true;
                }
            }

            return result;
        }

        public async Task<bool> EmailExistsExcludedUser(string email, int user_id)
        {
            bool result = false;

            if(!string.IsNullOrEmpty(email))
            {
                // Same check as EmailExists, ignoring the user being edited, so saving with an
                // unchanged email does not count as a clash.
                var user = await Database.Users.FirstOrDefaultAsync(m => m.Email.ToLower() == email.ToLower() && m.Id != user_id && m.IsActive);
                if(user != null)
                {
                    result = true;
                }
            }

            return result;
        }

        public async Task<User> Create(User user)
        {
            // Email may be empty: EmailExists returns false for it, so such a user is still
            // created. Any failed condition skips the insert silently.
            if(user != null && !string.IsNullOrEmpty(user.Username) && !string.IsNullOrEmpty(user.Password) && !await UsernameExists(user.Username) && !await EmailExists(user.Email))
            {
                // A fresh salt per user; the argument's Password is replaced by the encrypted
                // value, so the caller's object no longer holds the plain text.
                user.PasswordSalt = Generate.Guid(32);
                user.Password = Cipher.Encrypt($"{user.Password}{user.PasswordSalt}");
                user.IsActive = true;
                user.Created = DateTime.UtcNow;

                // Without a current user, CreatedBy is left as it came in.
                if(Program.User != null)
                {
                    user.CreatedBy = Program.User.Id;
                }

                Database.Users.Add(user);
                await Database.SaveChangesAsync();
            }
            return user;
        }

        public async Task<User> Save(User user)
        {
            if(user != null && user.Id > 0 && !string.IsNullOrEmpty(user.Password) && !await EmailExistsExcludedUser(user.Email, user.Id) )
            {
                var dbUser = await Database.Users.FirstOrDefaultAsync(m => m.Id == user.Id);

                if(dbUser != null)
                {
                    dbUser.Modified = DateTime.UtcNow;
                    dbUser.ModifiedBy = Program.User.Id;
                    dbUser.Firstname = user.Firstname;
                    dbUser.Lastname = user.Lastname;
                    dbUser.Email = user.Email;
                    dbUser.Phone = user.Phone;
                    // IsActive is copied, so Save is also how an account is deactivated or
                    // reactivated.
                    dbUser.IsActive = user.IsActive;
                    // If the caller passes back the stored encrypted value unchanged, nothing is
                    // re-encrypted. Any other value is treated as a new plain password and stored
                    // with a new salt.
                    if(dbUser.Password != user.Password)
                    {
                        dbUser.PasswordSalt = Generate.Guid(32);
                        dbUser.Password = Cipher.Encrypt($"{user.Password}{dbUser.PasswordSalt}");
                    }
                }

                await Database.SaveChangesAsync();
            }

            // Returns the argument, whose Password is still whatever the caller passed.
            return user;
        }

        public async Task<User> Login(string username, string password)
        {
            User result = null;

            if(!string.IsNullOrEmpty(username) && !string.IsNullOrEmpty(password))
            {
                // The username is compared with plain equality, without the ToLower used by
                // UsernameExists, and only active users can log in.
                var user = await Database.Users.FirstOrDefaultAsync(m => m.Username == username && m.IsActive);
                if(user != null)
                {
                    // Example: password "abc" with salt S is checked as Cipher.Encrypt("abcS")
                    // against the stored value.
                    string encryptedPassword = Cipher.Encrypt($"{password}{user.PasswordSalt}");
                    if(user.Password == encryptedPassword)
                    {
                        result = user;
                    }
                }
            }

            // Null for missing input, an unknown or inactive username, or a wrong password.
            return result;
        }

        public async Task<bool> Remove(int user_id)
        {
            var dbUser = await Database.Users.FirstOrDefaultAsync(m => m.Id == user_id);
            bool canDelete = dbUser != null;
            if(canDelete)
            {
                // The count includes inactive users, so deletion is allowed whenever at least two
                // rows exist in total.
                canDelete = await Database.Users.CountAsync() > 1;
            }

            if(canDelete)
            {
                Database.Users.Remove(dbUser);
                await Database.SaveChangesAsync();

                return true;
            }

            return false;
        }
    }
}
