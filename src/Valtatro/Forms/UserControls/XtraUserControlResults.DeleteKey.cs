/*
 * Deletes the focused car on the Delete key: its ID leaves the shared ID list, its row leaves the
 * grid and it leaves the shared car list, then the focus-change handler reruns and the details
 * clear when no rows remain.
 */
using System;
using System.Windows.Forms;
using Valtatro.Class.Objects;
using Valtatro.Class.Tools;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;

namespace Valtatro.Forms.UserControls
{
    public partial class XtraUserControlResults : XtraUserControl
    {
        private void advBandedGridViewResults_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                try
                {
                    if (advBandedGridViewResults.FocusedRowHandle > -1)
                    {
                        // The car is read before DeleteRow so it can still be removed from the
                        // shared car list afterwards.
                        var car = (Car)advBandedGridViewResults.GetFocusedRow();
                        if (AssistantClass.ListOfID.Contains(car.ID.ToString()))
                        {
                            AssistantClass.ListOfID.Remove(car.ID.ToString());
                        }
                        advBandedGridViewResults.DeleteRow(advBandedGridViewResults.FocusedRowHandle);
                        AssistantClass.CarList.Remove(car);

                        advBandedGridViewResults.RefreshData();

                        // Synthetic arguments, previous handle 1 and focused handle 0, make the
                        // handler update the details for the newly focused row.
                        var args = new FocusedRowChangedEventArgs(1, 0);
                        advBandedGridViewResults_FocusedRowChanged(advBandedGridViewResults, args);

                        if (advBandedGridViewResults.DataRowCount == 0)
                        {
                            ClearControls();
                        }

                    }

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }

            }
        }

        private void XtraUserControlResults_Resize(object sender, EventArgs e)
        {
        }
    }
}
