namespace lanneno.User
{
    /// <summary>
    /// Gives the signed-in user's ID and the application's credentials; the program sets Instance
    /// at start.
    /// </summary>
    public class UserProviderService
    {
        private readonly IAuthenticationService _authenticationService;
        private readonly IUserProviderRepository _userProviderRepository;

        public UserProviderService(IAuthenticationService authenticationService, IUserProviderRepository userProviderRepository)
        {
            _authenticationService = authenticationService;
            _userProviderRepository = userProviderRepository;
        }

        public static UserProviderService Instance { get; set; }

        public long GetUserId()
        {
            return _userProviderRepository.GetCurrentIdUser();
        }

        public string GetCurrentUserJwt()
        {
            return _authenticationService.GetCurrentUserJwt();
        }

        public string GetApplicationGuid()
        {
            return _authenticationService.GetApplicationGuid();
        }

        public string GetApplicationName()
        {
            return _authenticationService.GetApplicationName();
        }
    }
}
