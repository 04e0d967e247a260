/*
 * Localizes the form from the current thread's culture: Japanese and Chinese get their own
 * language, and any other culture falls back to English. Each branch also sets the form size and
 * the accept and decline button positions.
 */
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using IGBTCommon.Define;
using IGBTSim.Util;

namespace IGBTSim
{
    public partial class AttentionForm : Form
    {
        public AttentionForm()
        {
            InitializeComponent();

            // Only the two-letter language code is compared, so every regional variant of a
            // language takes the same branch.
            CultureInfo current = Thread.CurrentThread.CurrentCulture;
            if (current.TwoLetterISOLanguageName.Equals(DefVal.CULTURE_JP.TwoLetterISOLanguageName))
            {
                LangChange.changeUILanguage(this, DefVal.CULTURE_JP);
                // In each branch the buttons sit 110 pixels above the form height (588 minus 478),
                // so change both values together.
                this.Width = 508;
                this.Height = 588;
                btnACCEPT.Top = 478;
                btnDECLINE.Top = 478;
            }
            else if (current.TwoLetterISOLanguageName.Equals(DefVal.CULTURE_CN.TwoLetterISOLanguageName))
            {
                LangChange.changeUILanguage(this, DefVal.CULTURE_CN);
                this.Width = 508;
                this.Height = 538;
                btnACCEPT.Top = 428;
                btnDECLINE.Top = 428;
            }
            else
            {
                LangChange.changeUILanguage(this, DefVal.CULTURE_EN);
                this.Width = 508;
                this.Height = 628;
                btnACCEPT.Top = 528;
                btnDECLINE.Top = 528;
            }
        }
    }
}
