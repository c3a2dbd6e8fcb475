using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace RM3546Application
{
}
