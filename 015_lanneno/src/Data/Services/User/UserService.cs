/*
 * Thin user service over UserRepository in which most methods pass straight through. GenerateVPID
 * derives the next free VPID from a base and a three-digit running number.
 */
using lanneno.Data.Entities.User;
using lanneno.Data.Repositories.User;
using lanneno.Data.Services.User.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using static lanneno.Data.Entities.StringConstants;

namespace lanneno.Data.Services.User
{
    public class UserService : IUserService
    {
        private readonly UserRepository repository;

        public UserService(UserRepository repository)
        {
            this.repository = repository ?? throw new ArgumentNullException(nameof(repository));
        }

        /// <summary>
        /// A null or empty user ID returns null without a repository query.
        /// </summary>
        public UserEntity UserAnhandUserIDErmitteln(string userID)
        {
            if (string.IsNullOrEmpty(userID) || userID == null)
            {
                return null;
            }
            return repository.GetUserByUserID(userID);
        }

        public UserEntity UserAnhandIDErmitteln(long idUser)
        {
            return repository.Get(idUser);
        }

        public UserEntity Update(UserEntity user)
        {
            return repository.Update(user);
        }
        public UserEntity Get(string vpid)
        {
            return repository.Get(vpid);
        }

        public bool VPIDExists(string vpid, long id, bool neuerUser)
        {
            return repository.VPIDExists(vpid, id, neuerUser);
        }

        public bool UserIDExists(string userID, long id)
        {
            return repository.UserIDExists(userID, id);
        }

        /// <summary>
        /// A Tippgeber whose own VPID lacks c27 and has more than one character gets a sub-VPID
        /// base: their VPID, then c27, then its first two characters. All others use the first two
        /// characters of plz, which must then be at least two characters long. Because of
        /// short-circuiting, vpidBenutzer is read only for Tippgeber.
        /// </summary>
        public string GenerateVPID(string plz, enumUserGroups userGruppe, string vpidBenutzer)
        {
            string vpid;
            bool unterVp = userGruppe == enumUserGroups.Tippgeber && !vpidBenutzer.Contains(c27)
                                                                  && vpidBenutzer.Length > 1;
            if (unterVp)
            {
                vpid = vpidBenutzer + c27 + vpidBenutzer.Substring(0, 2);
            }
            else
            {
                vpid = plz.Substring(0, 2);
            }

            // The first returned VPID's last three digits plus one give the start, so an entry
            // ending in 045 gives 046. With no entries or unparsable digits, the count starts at
            // 000. The loop skips numbers already listed, and numbers from 1000 up get four digits
            // because PadLeft only pads.
            List<string> vpidList = repository.GetVPIDLike(vpid, unterVp);
            int nextSize = 0;

            string maxVPID = vpidList.FirstOrDefault();
            if (maxVPID != null && int.TryParse(maxVPID.Substring(maxVPID.Length - 3), out nextSize))
            {
                nextSize++;
            }

            while (vpidList.Contains(vpid + nextSize.ToString().PadLeft(3, '0')))
            {
                nextSize++;
            }
            return vpid + nextSize.ToString().PadLeft(3, '0');
        }

        /// <summary>
        /// Both methods pass the same IDs and differ only in the except flag.
        /// </summary>
        public List<UserEntityView> GetVpUsersExcept(IEnumerable<long> userIds)
        {
            return repository.GetVpUsers(userIds, except: true);
        }
        public List<UserEntityView> GetVpUsers(IEnumerable<long> userIds)
        {
            return repository.GetVpUsers(userIds, except: false);
        }
    }
}
