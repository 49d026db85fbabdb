using System;
using System.Threading;
using System.Windows.Forms;
using System.Collections.Generic;
using log4net;
using Cylavik.Trading.BTC.MtGoxAPIClient;
using System.ComponentModel;
using Cylavik.Trading.BTC.MtGoxAPIClient.JSONObjects;

namespace Cylavik.Trading.BTC.UI.Samples
{
    public partial class MtGoxTickerDemo : Form
    {
        #region Fields

        private readonly log4net.ILog logger;

        private List<MtGoxTickerItem> _tickItems = new List<MtGoxTickerItem>();

        v0 _client;

        System.Threading.Timer tickerUIUpdateTimer;
        MtGoxTickerItem _currentTick;
        DateTime _currentTickTime;

	    #endregion // Fields

        public MtGoxTickerDemo()
        {
            InitializeComponent();

            // Logging is configured before the logger is obtained, so the logger picks up the XML
            // settings.
            log4net.Config.XmlConfigurator.Configure();
            logger = log4net.LogManager.GetLogger(typeof(MtGoxTickerDemo));
            _client = new v0();

            // The first run is 1 s after construction, then every 10 s on a thread-pool thread.
            tickerUIUpdateTimer = new System.Threading.Timer(UpdateTickerUI, null, 1000, 10000); // Update the ticker UI every 10 seconds.
        }


        
        /// <summary>
        /// This method updates the Ticker UI. Because this method is called by System.Threading.Timer class,
        /// it should use Invoke \ BeginInvoke of Form class to modify UI controls.
        /// </summary>
        private void UpdateTickerUI(object state) {

            // RunWorkerAsync throws if the worker is still running. When a fetch takes longer than
            // the 10 s period, that tick skips the fetch and only refreshes the display.
            if (!ticker_backgroundWorker.IsBusy)
                ticker_backgroundWorker.RunWorkerAsync();

            // Queues the display refresh on the UI thread. It runs right after the worker is
            // started, not after it finishes, so it usually shows the tick fetched on the previous
            // cycle.
            this.BeginInvoke((MethodInvoker)UpdateTickerUI);
        }

        /// <summary>
        /// This method contains the logic that actually updates Ticker UI. Because it was called using 
        /// BeginInvoke, it can modify UI controls.
        /// </summary>
        private void UpdateTickerUI() {
            // Stays null until the first fetch succeeds, so the boxes remain empty until then.
            if (_currentTick != null) {
                tickerAvg_textBox.Text = _currentTick.avg.ToString();
                tickerBuy_textBox.Text = _currentTick.buy.ToString();
                tickerHigh_textBox.Text = _currentTick.high.ToString();
                tickerLast_textBox.Text = _currentTick.last.ToString();
                tickerLastAll_textBox.Text = _currentTick.last_all.ToString();
                tickerLastLocal_textBox.Text = _currentTick.last_local.ToString();
                tickerLow_textBox.Text = _currentTick.low.ToString();
                tickerSell_textBox.Text = _currentTick.sell.ToString();
                tickerVol_textBox.Text = _currentTick.vol.ToString();
                tickerVwap_textBox.Text = _currentTick.vwap.ToString();

                tickerLastUpdate_textBox.Text = _currentTickTime.ToLongTimeString();
            }
        }


 
        private void ticker_backgroundWorker_DoWork(object sender, DoWorkEventArgs e) {
            try
            {
                // This is written on the worker thread and read on the UI thread. When the fetch
                // fails, the previous tick stays and is shown again.
                _currentTick = _client.ticker();
                _currentTickTime = DateTime.UtcNow;
            }
            catch (Exception ex)
            {
                logger.ErrorFormat("Error occured while querying ticker: {0}", ex.Message);
            }
        }

    }
}
