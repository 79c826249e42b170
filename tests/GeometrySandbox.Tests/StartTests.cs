using System.Windows.Forms;
using GeometrySandbox.Controls;
using Xunit;

// Mono's Windows Forms runs on one thread at a time, so the tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GeometrySandbox.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainFormRunsWithItsCanvasHoldingAWorkspace()
        {
            GSMainForm form = new GSMainForm();
            GeometryCanvas canvas = null;
            form.Shown += delegate
            {
                canvas = (GeometryCanvas)form.Controls.Find("geometryCanvas1", true)[0];
                form.Close();
            };
            Application.Run(form);

            Assert.Equal("Geometry Sandbox (September 2009 Version)", form.Text);
            Assert.NotNull(canvas.Workspace);
        }
    }
}
