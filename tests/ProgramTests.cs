/*
 * Checks what both programs share, the one built here and the one reached through the Two alias:
 * each Main writes a flat, Untitled template, and each About names its own program.
 */
extern alias Two;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace MyProject.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void EachProgramsMainWritesTheFlatTemplate()
        {
            TestBench.Offline();
            foreach (System.Func<Form> main in new System.Func<Form>[] { () => new Main(), () => new Two::MyProject.Main() })
            {
                // The template is deleted and a band changed beforehand, so the file read back
                // must be the one the Main constructor wrote, flat on all seven channels, and not
                // the current settings.
                File.Delete(TestBench.Template);
                _3Sixty.Set_630Hz(1, 5);
                using (Form form = main())
                {
                    _3Sixty.retrieveFile(TestBench.Template);
                    Assert.Equal("Untitled", _3Sixty.GetFileName());
                    for (byte channel = 1; channel <= 7; channel++)
                    {
                        Assert.Equal(0, _3Sixty.Get_20Hz(channel));
                        Assert.Equal(0, _3Sixty.Get_630Hz(channel));
                        Assert.Equal(0, _3Sixty.Get_20000Hz(channel));
                    }
                }
            }
        }

        [Fact]
        public void AboutNamesTheProgramItIsBuiltInto()
        {
            TestBench.Offline();
            using (Form one = new About())
            using (Form two = new Two::MyProject.About())
            {
                Assert.Equal("3Sixty.1", TestBench.Control<Label>(one, "label1").Text);
                Assert.Equal("3Sixty.2", TestBench.Control<Label>(two, "label1").Text);
                Assert.Equal("Torvovel Rennotec", TestBench.Control<Label>(two, "label2").Text);
            }
        }
    }
}
