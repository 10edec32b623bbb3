using System.Configuration;
using MySqlConnector;

namespace webcam_15
{
	/// <summary>
	/// общая база игроков для режима VERSUS, строка подключения "versus" из App.config
	/// </summary>
	public class MySQL
	{
		public static MySqlConnection conn = null;                                                                                                         //открытое подключение, null пока его нет
		private static readonly object sync = new object();                                                                                               //все потоки работают через одно подключение по очереди

		/// <summary>
		/// открывает подключение к БД, при ошибке conn остаётся null
		/// </summary>
		public static void setConnection() {
			lock(sync) {
				if(conn != null)
					return;
				MySqlConnection c = new MySqlConnection(ConfigurationManager.ConnectionStrings["versus"].ConnectionString);
				try {
					c.Open();
					conn = c;
				}
				catch {
					c.Dispose();
				}
			}
		}

		/// <summary>
		/// сохраняет размер поля и количество верных частей игрока
		/// </summary>
		public static void levelUpdate(int numPlayer, int maxImages, int level) {
			execute("UPDATE players SET maxImages = @max, tempLevel = @level WHERE numPlayer = @num", numPlayer, maxImages, level);
		}

		/// <summary>
		/// очищает level игрока при закрытии программы
		/// </summary>
		public static void levelClear(int numPlayer, int maxImages, int level) {
			levelUpdate(numPlayer, maxImages, level);
		}

		/// <summary>
		/// читает данные игрока
		/// </summary>
		public static Opponent getCountImages(int numPlayer) {
			// Until a row is read tempLevel stays above maxImages, so setCountInPB leaves the bar as it is.
			Opponent opp = new Opponent(0, 1);
			execute("SELECT maxImages, tempLevel FROM players WHERE numPlayer = @num", numPlayer, 0, 0, opp);
			return opp;
		}

		/// <summary>
		/// выполняет запрос, без подключения ничего не делает, при ошибке обнуляет conn для переподключения
		/// </summary>
		private static void execute(string sql, int numPlayer, int maxImages, int level, Opponent read = null) {
			lock(sync) {
				if(conn == null)
					return;
				try {
					using(MySqlCommand cmd = new MySqlCommand(sql, conn)) {
						cmd.Parameters.AddWithValue("@num", numPlayer);
						cmd.Parameters.AddWithValue("@max", maxImages);
						cmd.Parameters.AddWithValue("@level", level);
						using(MySqlDataReader reader = cmd.ExecuteReader()) {
							if(read != null && reader.Read()) {
								read.maxImages = reader.GetInt32(0);
								read.tempLevel = reader.GetInt32(1);
							}
						}
					}
				}
				catch {
					conn.Dispose();
					conn = null;
				}
			}
		}
	}
}
