namespace webcam_15
{
	/// <summary>
	/// обобщённые данные по игроку: размер поля и количество верных частей
	/// </summary>
	public class Opponent
	{
		public int
				 maxImages                                                                                                                                 //общее количество частей поля игрока
				,tempLevel                                                                                                                                 //количество частей на своём месте
				;

		public Opponent(int maxImages, int tempLevel)
		{
			this.maxImages = maxImages;
			this.tempLevel = tempLevel;
		}
	}
}
