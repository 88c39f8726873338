// Stand-in for the game server's account store: accounts in memory, shared by every server stand-in of the process, kept in a JSON file when File is set.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using com.velretor.nplay.proto;

namespace GameServer
{
    public sealed class Account
    {
        /// <summary>The login key: login type and the user id or device id the client logs in with; null for the stand-in's seated players.</summary>
        public LoginType Type { get; set; }
        public string Key { get; set; }
        public int Id { get; set; }
        /// <summary>Display name; empty until the player picks one.</summary>
        public string Name { get; set; } = "";
        public long Money { get; set; }
        public FreeCoinRecord FreeCoins { get; set; } = new FreeCoinRecord();
        public string Avatar { get; set; } = "";
        /// <summary>The ids of the accounts this one is friends with (both ways).</summary>
        public List<int> Friends { get; set; } = new List<int>();
        /// <summary>The mailbox, newest first; null until the server first looks at it.</summary>
        public List<Mail> Mails { get; set; }
    }

    public static class Accounts
    {
        public const long StartMoney = 100000;
        const int FirstUserId = 100001;

        static readonly List<Account> all = new List<Account>();
        static int nextBotId = 1;
        static string file;

        /// <summary>Guards every account and room; handlers run on the connections' threads.</summary>
        public static readonly object Lock = new object();

        /// <summary>Where the accounts are kept between runs (read when set); null keeps them in memory only.</summary>
        public static string File
        {
            get { return file; }
            set
            {
                lock (Lock)
                {
                    file = value;
                    if (file != null && System.IO.File.Exists(file))
                    {
                        all.RemoveAll(a => a.Key != null);
                        all.AddRange(JsonSerializer.Deserialize<List<Account>>(System.IO.File.ReadAllText(file)));
                    }
                }
            }
        }

        /// <summary>The account of that login, created on first login with no display name.</summary>
        public static Account Login(LoginType type, string key, string avatar)
        {
            lock (Lock)
            {
                var a = all.FirstOrDefault(x => x.Type == type && x.Key == key);
                if (a != null) return a;
                a = new Account { Type = type, Key = key, Id = all.Where(x => x.Key != null).Select(x => x.Id + 1).DefaultIfEmpty(FirstUserId).Max(), Money = StartMoney, Avatar = avatar ?? "" };
                all.Add(a);
                Save();
                return a;
            }
        }

        /// <summary>A player the stand-in seats at its tables; it has no login.</summary>
        public static Account Bot(string name, long money)
        {
            lock (Lock)
            {
                var a = new Account { Id = nextBotId++, Name = name, Money = money };
                all.Add(a);
                return a;
            }
        }

        public static Account Find(int id)
        {
            lock (Lock) return all.FirstOrDefault(a => a.Id == id);
        }

        public static bool NameTaken(string name)
        {
            return Named(name) != null;
        }

        /// <summary>The account with that display name, whatever its case; null when none has it.</summary>
        public static Account Named(string name)
        {
            lock (Lock) return all.FirstOrDefault(a => string.Equals(a.Name, name, System.StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>Every account, logged-in players and seated ones, as they are now.</summary>
        public static List<Account> All()
        {
            lock (Lock) return all.ToList();
        }

        /// <summary>Writes the logged-in accounts to File, if set; call after changing one.</summary>
        public static void Save()
        {
            lock (Lock)
            {
                if (file != null) System.IO.File.WriteAllText(file, JsonSerializer.Serialize(all.Where(a => a.Key != null).ToList()));
            }
        }
    }
}
