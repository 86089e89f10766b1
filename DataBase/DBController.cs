/*
 * Holds one process-wide controller that opens an SQLite helper on a given path and shares that
 * helper with six services, which callers then fetch through getters. GetInstance creates the
 * controller lazily, and Init must run before any getter, since until then each getter returns
 * null.
 */
using DataBase.Helpers;
using DataBase.Services;

namespace DataBase
{
    public class DBController
    {
        /// <summary>
        /// Set on the first GetInstance call; FreeController clears it, so the next GetInstance
        /// builds a fresh controller that still needs Init.
        /// </summary>
        static DBController _instance = null;
        SQLiteHelper _db;

        DeviceService               devService;
        LanguageService             lanService;
        UserLogService              usrService;
        ParamService                parmService;
        OutNameService              onService;
        ProtocolService             protService;

        public static DBController GetInstance()
        {
            if (_instance == null)
            {
                _instance = new DBController();
            }

            return _instance;
        }

        public void FreeController()
        {
            _instance = null;
        }

        /// <summary>
        /// Calling Init again replaces the helper and every service, so services fetched earlier
        /// keep using the old helper.
        /// </summary>
        public void Init(string databasePath)
        {
            _db = new SQLiteHelper(databasePath);
            devService      = new DeviceService(_db);
            lanService      = new LanguageService(_db);
            usrService      = new UserLogService(_db);
            parmService     = new ParamService(_db);
            onService       = new OutNameService(_db);
            protService     = new ProtocolService(_db);
        }

        public DeviceService GetDeviceService()
        {
            return devService;
        }

        public LanguageService GetLangService()
        {
            return lanService;
        }

        public UserLogService GetUseService()
        {
            return usrService;
        }

        public ParamService GetParamService()
        {
            return parmService;
        }

        public OutNameService GetOutNameService()
        {
            return onService;
        }

        public ProtocolService GetProtocolService()
        {
            return protService;
        }
    }
}
