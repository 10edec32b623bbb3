using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using ExtendedDotNET.Controls.Progress;
using System.IO;
using System.Text;
using ProgressBar = ExtendedDotNET.Controls.Progress.ProgressBar;

namespace webcam_15
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// The whole picture being cut. getImage reads it and the peek window shows it.
		/// </summary>
		private static Bitmap bitmap = null;                                                                                                               //исходный рисунок
		public static int
				 numPlayer = 1                                                                                                                          //номер игрока из iniфайла
				,resolution = 100
				,numPicture = 0                                                                                                                            //Последний рисунок из каталога
				;
		private static int
				 widthImage = 320                                                                                                                          //ширина нарезанной части
				,heightImage = 180                                                                                                                         //высота нарезанной части
				,size = 3                                                                                                                                  //Размер поля
				,countImage = size * size                                                                                                                  //Общее количество нарезанных частиц
				,posLast = countImage - 1                                                                                                                  //устанавливаем последний элемент в нижний правый угол
				,sdvig = 1                                                                                                                                 //разделение между рисунками при разборке
				;
		private int
				 posClick                                                                                                                                  //позиция на которую кликнули
				,numImage                                                                                                                                  //сохраняется картинка которую кликнули
				,countStep                                                                                                                                 //количество шагов
				,countSek                                                                                                                                  //количество времени в секундах
				;
		private bool 
				 play = false                                                                                                                             //начальное состояние раздвижной головоломки переключение пауза/пуск
				 ;  
		public static Color clrBack = Color.CadetBlue;                                                                                                             //цвет фона
		private MySQL myDb = null;                                                                                                                         //при создании нового подключения к БД обнуляется
		private List<ToolStripMenuItem> menuItems = new List<ToolStripMenuItem>();                                                                         //список верхних меню для изменения размера поля
		private List<ProgressBar> pbList = new List<ProgressBar>();                                                                                        //список полей отображения для разных игроков
		private List<Opponent> opponentList = new List<Opponent>();                                                                                        //список обощённых данных по игрокам
		private List<PictureBox> listPB = new List<PictureBox>();                                                                                          //список всех нарезанных рисунков


		/// <summary>
		/// загрузка стартового экрана
		/// </summary>
		public Form1()
		{
			InitializeComponent();
		}
		
		private void Form1_Load(object sender, EventArgs e)
		{
			//добавляем элементы верхних меню в список
			menuItems.Add(size2); menuItems.Add(size3); menuItems.Add(size4); menuItems.Add(size5); menuItems.Add(size6);
			foreach(ToolStripMenuItem item in menuItems) {//всем верхним меню назначаем обработчик
				item.Click += menuItem_Click;
			}
			//добавляем элементы таблицы
			pbList.Add(pb1); pbList.Add(pb2); pbList.Add(pb3); pbList.Add(pb4);
			foreach(ProgressBar pb in pbList) //обнуляем для всех игроков
			{
				pb.Maximum = 16;
				pb.Value =  0;
			}
			//в потоках несколько подключений, поэтому используем ini файл для каждого игрока
			Opponent opp = new Opponent(1, 0);
			for (int i = 0; i < 4; i++) {
				opponentList.Add(opp);
			}
			
			try
			{
				String[] ini = File.ReadAllLines("player.ini", Encoding.UTF8);
				// Each ini line is read as two space-separated parts, and the second part is the
				// value. numPlayer indexes the four bars as numPlayer - 1, so it must be from 1 to
				// 4.
				numPlayer = Convert.ToInt32(ini[0].Split(' ')[1]);
				// A separate try keeps an already-read player number when the resolution line is
				// missing or bad.
				try {resolution = Convert.ToInt32(ini[1].Split(' ')[1]);}
				catch {
				MessageBox.Show("Не удалось ПЕРЕназначить проценты разрешения экрана");
					}
			} catch
			{
				MessageBox.Show("Не удалось ПЕРЕназначить номер игрока");
			} finally
			{
				// The player number is added to the title whether or not the ini file was read.
				Text += numPlayer.ToString();
			}
			
			//создаём скрытые рисунки для всех частей поля, номер части хранится в имени и в tag
			countImage = size* size;
			posLast = countImage - 1;
			
			// 36 boxes cover the largest 6x6 grid. Smaller grids use only the first size*size.
			for(int i = 0; i < 36; i++) {
				listPB.Add(new PictureBox());
				listPB[i].Tag = i;
				listPB[i].Name = "pBox_" + i;
				listPB[i].Visible = false;
				listPB[i].SizeMode = PictureBoxSizeMode.Normal;
				listPB[i].Click += pBoxNum_Click;
				Controls.Add(listPB[i]);
			}
		
			// With resolution 100 the dialog opens in the fon_100 folder.
			ofd.InitialDirectory = Path.Combine(Environment.CurrentDirectory, "fon_" + resolution.ToString());
			ofd.Filter = "Все файлы *|*.*|Файлы jpg|*.jpg|Файлы png|*.png";       //адрес и фильтр файлов предлагаемых для открытия
			ofd.FilterIndex = 0;
			ofd.FileName = "";
			//задаём название открываемого по умолчанию рисунка
			try
			{
				// With numPicture 0 this loads the file "00.jpg" from that folder.
				string path= Path.Combine(ofd.InitialDirectory, "0" + numPicture.ToString()+".jpg");
				pBox.Image = new Bitmap(path);            //загружаем его в pictureBox	
			} catch
			{
				MessageBox.Show("Не удалось ПЕРЕназначить рисунок по умолчанию");
			}
			//устанавливаем игроку оранжевый цвет
			pbList[numPlayer - 1].MainColor = Color.DarkOrange;
		}

		/// <summary>
		/// проверка можно ли будет передвинуть рисунок из массива для нахождения числа
		/// </summary>
		private bool checkNum(int num) {
			//левый или правый сосед пустой клетки в той же строке
			if(Math.Abs(num - posLast) == 1
				&& posLast / size == num / size) {
				return true;
			}	
			//верхний или нижний сосед пустой клетки
			else if(Math.Abs(num - posLast) == size) {
				return true;
			}
			else return false;
		}
		
		/// <summary>
		/// подсчитывает количество истинных картинок
		/// </summary>
		/// <returns></returns>
		private int getTrueImages() {
			int i = 0;
			// Name holds the fixed cell index and Tag holds the tile now in that cell. A cell
			// counts when they match, and the blank counts too, so a solved board gives
			// countImage. Boxes with Tag beyond countImage belong to larger grids and are skipped.
			foreach(PictureBox p in listPB) {
				if((int)p.Tag < countImage)
					if(Int32.Parse(p.Name.Split('_')[1]) == (int)p.Tag) {
						i++;
					}
			}
			return i;
		}

		/// <summary>
		/// меняет местами два рисунка
		/// </summary>
		/// <param name="posClick">позиция куда кликнули</param>
		private void switchImage(int posClick) {
				
			// Swaps both picture and Tag between the blank and the clicked cell, then the blank
			// moves there. Callers check checkNum first, so only a legal slide is made.
			Bitmap tempBitmap = (Bitmap)listPB[posLast].Image;
			listPB[posLast].Image = listPB[posClick].Image;
			listPB[posClick].Image = tempBitmap;
			//меняем местами числа в tag
			int tempTag = (int)listPB[posLast].Tag;
			listPB[posLast].Tag = listPB[posClick].Tag;
			listPB[posClick].Tag = tempTag;
			posLast = posClick;
		}

		/// <summary>      
		/// вырезаем рисунок из оригинального рисунка
		/// </summary>
		/// <param name="pos">позиция</param>
		/// <returns>рисунок</returns>
		public static Image getImage(int pos) {
			Rectangle r = new Rectangle();      //переменная для хранения, какую часть рисунка вырезали
			// Cell origin from row and column. With size 3 and a 960x540 picture, tiles are
			// 320x180 and pos 5 starts at (640, 180).
			r.X = widthImage * (pos % size);
			r.Y = heightImage * (pos / size);
			// Trimming sdvig pixels leaves a gap between neighbouring tiles.
			r.Width = widthImage - sdvig;
			r.Height = heightImage - sdvig;
			//создаём рисунок такого размера и будем в него вставлять
			Bitmap bt = new Bitmap(r.Width, r.Height);
			//если Pos меньше чем конечное количество рисунков то копируем битмап и разрезаем его на блоки
			if(pos < countImage - 1) {
				using(Graphics g = Graphics.FromImage(bt)) {     //из bitmap в bt копируем
					g.DrawImage(bitmap, 0, 0, r, GraphicsUnit.Pixel);
				}
			}
			else {
				//последний рисунок заливаем цветом фона
				for(int i = 0; i < r.Width; i++)
					for(int j = 0; j < r.Height; j++)
						bt.SetPixel(i, j, clrBack);
			}
			return bt;
		}

		/// <summary>
		/// нарезаем картинку на участки
		/// </summary>
		private void btnSlice_Click(object sender, EventArgs e)
		{
			// Without a picture there is nothing to cut.
			if(pBox.Image == null)
				return;
			// countImage and posLast must be updated before getImage runs, because getImage uses
			// them to pick the blank cell.
			countImage = size * size;
			posLast = countImage - 1;
			//устанавливаем значение прогресс бара выбранного игрока
			pbList[numPlayer - 1].Maximum = countImage;
			bitmap = (Bitmap)pBox.Image;												//берём исходный рисунок
			sdvig = 1;
			txtStep.BackColor = Color.Teal;
			txtTime.BackColor = Color.Teal;
			// Integer division drops leftover pixels at the right and bottom edges.
			widthImage = bitmap.Width / size;												//каждый участок равен ширине битмап / на кол. картинок шир.
			heightImage = bitmap.Height / size;										//каждый участок равен высоте битмап / на кол. картинок высот.	
			//заходим в цикл до общего числа нарезанных картинок и каждой картинке устанавливаем свои параметры	
			for(int i = 0; i < countImage; i++) {
				listPB[i].Image?.Dispose();                                         //старый рисунок больше не нужен
				listPB[i].Image = getImage(i);                                     //приравниваем каждый рисунок к getImage(i)
				listPB[i].Left = pBox.Left + widthImage * (i % size);   //левый верхний 
				listPB[i].Top = pBox.Top + heightImage * (i / size);
				listPB[i].Width = widthImage;
				listPB[i].Height = heightImage;
				listPB[i].Visible = true;
				listPB[i].SizeMode = PictureBoxSizeMode.Normal;
			}
			// Boxes left over from a larger grid are hidden, so they can't be clicked.
			for(int i = countImage; i < listPB.Count; i++) {
				listPB[i].Visible = false;
			}
			pBox.Visible = false;
			//присваиваем картинкам их числа
			for(int i = 0; i < countImage; i++) {
				listPB[i].Tag = i;
			}
			posLast = countImage - 1;
		}//конец btnSlice

		/// <summary>
		/// перекладывает время из секунд в нужный вид
		/// </summary>
		/// <param name="countSek"></param>
		/// <returns></returns>
		private String getTime(int countSek) {
			// 125 seconds give "02:05". Minutes are not folded into hours, so 6000 seconds give
			// "100:00".
			int seconds = countSek % 60;                                               //подсчитываем секунды
			int minutes = countSek / 60;                                               //подсчитываем минуты
			string timeMM = minutes < 10 ? "0" + minutes.ToString() : minutes.ToString();
			string timeSS = seconds < 10 ? "0" + seconds.ToString() : seconds.ToString();
			return timeMM + ":" + timeSS;
		}

	

		/// <summary>
		/// загружаем другой рисунок
		/// </summary>
		private void btnLoadImage_Click(object sender, EventArgs e)
		{
			if (ofd.ShowDialog() == DialogResult.Cancel)
				return;
			// Loading a picture resets the counters, stops the clock and returns the tags, and the
			// tiles of the last cut picture, to the solved order. A file that is no picture changes
			// nothing.
			try {
				pBox.Load(ofd.FileName);
			} catch {
				MessageBox.Show("Не удалось загрузить рисунок");
				return;
			}
			pBox.Visible = true;
			
			txtStep.BackColor = Color.Teal;
			txtTime.BackColor = Color.Teal;
			countSek = 0;
			countStep = 0;
			txtStep.Text = countStep.ToString();
			txtTime.Text = countSek.ToString();
			play = false;
			tim.Enabled = false;
			for(int i = 0; i < countImage; i++) {
				listPB[i].Tag = i;
				if(bitmap != null) {
					listPB[i].Image?.Dispose();
					listPB[i].Image = getImage(i);
				}
			}
			posLast = countImage - 1;
		}

		/// <summary>
		/// Пауза/пуск
		/// </summary>
		private void btnPause_CheckedChanged(object sender, EventArgs e)
		{
			if(btnPause.Checked) {
				btnPause.Text = "PLAY";
				play = false;
			}
			else {
				btnPause.Text = "PAUSE";
				play = true;
			}
		}

		/// <summary>
		/// подглянуть оригинальный рисунок
		/// </summary>
		private void btnHelp_Click(object sender, EventArgs e)
		{
			FormImage fi = new FormImage();
			fi.BackColor = clrBack;
			fi.pictureBox1.Image = bitmap;
			// A peek costs 15 steps.
			countStep += 15;
			txtStep.Text = countStep.ToString();
			fi.ShowDialog();
		}

		/// <summary>
		/// смена разрешения поля
		/// </summary>
		private void menuItem_Click(Object sender, EventArgs e) {
			ToolStripMenuItem item = (ToolStripMenuItem)sender;
			// The size comes from the fifth character of the item name, so "size4" gives 4. The
			// names must keep that form.
			size = Convert.ToInt32(item.Name[4].ToString());
			countImage = size * size;
			foreach(ToolStripMenuItem i in menuItems) {
				i.Checked = false;
			}
			
			item.Checked = true;
			btnSlice.Text = "Нарезать " + size.ToString() + "X" + size.ToString();
			//переделываем новый рисунок
			btnSlice_Click(btnSlice, EventArgs.Empty);
		}
		
		/// <summary>
		/// передвигает кликнутый рисунок в головоломке
		/// </summary>
		private void pBoxNum_Click(Object sender, EventArgs e) {
			if(play) {
				//устанавливаем номер позиции на которую кликнели и tag рисунок
				posClick = Int32.Parse((sender as PictureBox).Name.Split('_')[1]);
				numImage = (int)(sender as PictureBox).Tag;
				if(checkNum(posClick)) {
					switchImage(posClick);
				}
				// Every click during play counts as a step, even when no tile moves.
				countStep++;
				txtStep.Text = countStep.ToString();
				
				int trueImages = getTrueImages();
				pbList[numPlayer - 1].Value = trueImages;
				pbList[numPlayer - 1].Caption = "ИГРОК " + numPlayer.ToString() + " (" + trueImages.ToString() + "/" +  countImage + ")";
		
				Thread thr1 = new Thread(setNewLevel);
				thr1.IsBackground = true;
				thr1.Start();
				
				// A full bar means every cell matches, so the game stops and the counters turn
				// red.
				if(pbList[numPlayer - 1].Value == countImage) {
					play = false;
					tim.Enabled = false;
					txtStep.BackColor = Color.Red;
					txtTime.BackColor = Color.Red;
				}
			}
		}//private void pBoxNum_Click()

		/// <summary>
		/// перемешваем рисунок 
		/// </summary>
		private void btnMix_Click(object sender, EventArgs e)
		{
			txtStep.BackColor = Color.Teal;
			txtTime.BackColor = Color.Teal;
			//создаём переменную рандом
			Random rnd = new Random();
			//делаем countImage * 300 попыток сдвинуть случайный рисунок
			for(int i = 0, count = countImage * 300; i < count; i++) {
				int num = rnd.Next(countImage);
				if(checkNum(num)) {
					switchImage(num);
				}
			}
			//переводим просчёт времени и количества шагов в 0
			countSek = 0;
			txtTime.Text = countSek.ToString();
			countStep = 0;
			txtStep.Text = countStep.ToString();
			// A mix made while paused stays paused, but the clock is switched on either way.
			play = !btnPause.Checked;
			tim.Enabled = true;

			int trueImages = getTrueImages();
			pbList[numPlayer - 1].Value = trueImages;
			pbList[numPlayer - 1].Caption = "ИГРОК " + numPlayer.ToString() + " (" + trueImages.ToString() + "/" + countImage + ")";
			
			if(myDb != null) {
				Thread thr1 = new Thread(setNewLevel);
				thr1.IsBackground = true;
				thr1.Start();	
			}
		}//private void btnMix_Click()


		/// <summary>
		/// отдельный поток для обновления уровня игрока в БД
		/// </summary>
		private void setNewLevel() {
			MySQL.levelUpdate(numPlayer, countImage, pbList[numPlayer - 1].Value);
		}
		/// <summary>
		/// отдельный поток для очистки level игрока
		/// </summary>
		private void clearLevel() {
			MySQL.levelClear(numPlayer, 9, 0);
		}

		/// <summary>
		/// отдельный поток для поиска нового соединения с БД
		/// </summary>
		private void setNewConnection() {
			MySQL.setConnection();
			if(MySQL.conn == null) {
				this.Invoke(new MethodInvoker(() => btnVersus.Checked = false));
			}
			
			// The button text is changed through Invoke, which waits for the UI thread to run it.
			this.Invoke(new versusDelegate(this.setBtnVersus), "VERSUS");
		}
		//данная функция работает в потоке для взаимодействия с формой, и теперь она может менять текст кнопок
		public void setBtnVersus(string _message) {
			btnVersus.Text = _message;
		}
		//делегат для функции(вызывается по способу синхронного вызова, т.е. происходит ожидание выполнения функции
		public delegate void versusDelegate(string message);
		/// <summary>
		///  соревновательный режим
		/// </summary>
		private void btnVersus_CheckedChanged(object sender, EventArgs e)
		{
			if(btnVersus.Checked) {
				btnVersus.Text = "ЖДИТЕ";
				myDb = new MySQL();
				Thread thr1 = new Thread(setNewConnection);
				thr1.IsBackground = true;
				thr1.Start();
				
				Thread thr2 = new Thread(setNewLevel);
				thr2.IsBackground = true;
				thr2.Start();
				
			}
			else {
				myDb = null;
			}
		}//private void btnVersus_CheckedChanged()
		
		//делегат для функции
		public delegate void tickDelegate(int num, int max, int lvl);
		
		/// <summary>
		/// таймер для показа потраченного на игру времени
		/// </summary>
		private void tim_Tick(object sender, EventArgs e)
		{
			//если игра начата то increment seconds 
			if(play) {
				// The timer ticks every 1000 ms, so each tick adds one second.
				txtTime.Text = getTime(++countSek);
			}
			//если игра в режиме Versus, то обновляем Progress bar
			if(myDb != null) {
				// In versus mode the other players' bars are refreshed on every tick from a
				// background thread. A dropped connection is retried on the same tick.
				Thread thr1 = new Thread(setCountInPB);
				thr1.IsBackground = true;
				thr1.Start();
				
				if(MySQL.conn == null)
					MySQL.setConnection();
			}
		}
		
		/// <summary>
		/// функция для обновления Progress-baro
		/// </summary>
		public void setCount(int i, int max, int lvl) {
			pbList[i].Maximum = max;
			pbList[i].Value = lvl;
			pbList[i].Caption = "ИГРОК " + (i + 1).ToString() + " (" + lvl.ToString() + "/" + max.ToString() + ")";
		}
		/// <summary>
		/// функция обновляет прогресс барс об игре других игроков
		/// </summary>
		public void setCountInPB() {
			for(int i = 0; i < pbList.Count; i++) {
				// The player's own bar is set locally and is not read back from the database.
				if(i != numPlayer - 1) {
					Opponent opp = MySQL.getCountImages(i + 1);
					// Only values that fit within their maximum are shown, so a bar's Value never
					// exceeds its Maximum.
					if(opp.maxImages >= opp.tempLevel) {
						// Invoke runs setCount on the UI thread, because the bars belong to the
						// form.
						this.Invoke(new tickDelegate(setCount), i, opp.maxImages, opp.tempLevel);
					}
				}
			}
		}

		/// <summary>
		/// при закрытии формы очищаем level игрока
		/// </summary>
		private void Form1_FormClosing(object sender, FormClosingEventArgs e)
		{
			if(myDb != null) {
				// The player's level is cleared on its own thread while the form closes. It is not a
				// background thread, so the program waits for it before it exits.
				Thread thr1 = new Thread(clearLevel);
				thr1.IsBackground = false;
				thr1.Start();
			}
		}

	}
}
