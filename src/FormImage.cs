using System.Windows.Forms;

namespace webcam_15
{
	/// <summary>
	/// окно для подглядывания исходного рисунка
	/// </summary>
	public partial class FormImage : Form
	{
		public FormImage()
		{
			InitializeComponent();
		}
	}
}
