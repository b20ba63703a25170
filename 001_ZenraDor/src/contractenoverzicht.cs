/*
 * Keeps the contract lists of one or more VastgoedObject instances in step with the
 * ViewWijzigContract dialog and reports changes to listeners through events. The add, change and
 * delete actions open a dialog or a confirmation, reload every object's contracten via
 * contractenophalen, and then raise events in a fixed order, usually ending with ContractenCheck
 * for the first object. The events are invoked without a null check, so each event a method raises
 * needs a handler attached before that method runs. connector and vgoList must also be set first.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using ZenraDor.DataBase;

namespace ZenraDor
{
    public class contractenoverzicht
    {
        public delegate void _ContractenUpdate();

        public delegate void _ContractUpdateNr(string p0, string p1);

        public delegate void _ContractenAdd();

        public delegate void _ContractenCheck(VastgoedObject p0);

        public delegate void _ContractenAltered(VastgoedObject p0, HuurContract p1);

        public delegate void _ContractenAlteredRemove();

        public ZenraDorConnector connector;

        /// <summary>
        /// Holds the sVolgNr of the contract just changed only while itemWijzigenBlv raises its
        /// update events; it is cleared before and after that.
        /// </summary>
        public string sNummer = "";

        private List<VastgoedObject> vastgoedObjecten;

        private HuurContract selectedContract;

        private VastgoedObject selectedObject;

        public HuurContract SelectedContract
        {
            get { return this.selectedContract; }
            set { this.selectedContract = value; }
        }

        public VastgoedObject SelectedObject
        {
            get { return this.selectedObject; }
            set { this.selectedObject = value; }
        }

        public List<VastgoedObject> vgoList
        {
            get { return this.vastgoedObjecten; }
            set { this.vastgoedObjecten = value; }
        }

        /// <summary>
        /// The getter returns the first object, or null when the list is missing or empty. The
        /// setter replaces the whole list with a one-item list, so setting null yields a list that
        /// holds null.
        /// </summary>
        public VastgoedObject SelectedVastgoedObject
        {
            get
            {
                if (this.vastgoedObjecten == null || this.vastgoedObjecten.Count == 0)
                {
                    return null;
                }

                return this.vastgoedObjecten[0];
            }

            set
            {
                List<VastgoedObject> lijst = new List<VastgoedObject>();
                lijst.Add(value);
                this.vgoList = lijst;
            }
        }

        public event _ContractenUpdate ContractenUpdate;

        public event _ContractUpdateNr ContractUpdateNr;

        public event _ContractenAdd ContractenAdd;

        public event _ContractenCheck ContractenCheck;

        public event _ContractenAltered ContractenAltered;

        public event _ContractenAlteredRemove ContractenAlteredRemove;

        /// <summary>
        /// Builds a new list on each read by appending every object's contracten in list order.
        /// </summary>
        public List<HuurContract> vgoListContracten
        {
            get
            {
                List<HuurContract> hbv = new List<HuurContract>();
                foreach (VastgoedObject _vgoItem in this.vgoList)
                {
                    VastgoedObject _objvgoItem = _vgoItem;
                    hbv.AddRange(_objvgoItem.contracten);
                }

                return hbv;
            }
        }

        /// <summary>
        /// Contracts are reloaded and events raised only when the dialog closes with OK, and
        /// ContractenAdd fires before ContractenCheck.
        /// </summary>
        public void itemToevoegenBlv()
        {
            ViewWijzigContract dialog = new ViewWijzigContract(this.SelectedVastgoedObject, this.connector);
            dialog.ShowDialog();
            if (dialog.DialogResult != DialogResult.OK)
            {
                return;
            }

            this.contractenophalen();
            this.ContractenAdd.Invoke();
            this.ContractenCheck.Invoke(this.SelectedVastgoedObject);
        }

        /// <summary>
        /// Creates a new PropertyLoader and assigns each object's contracten from LoadContracts.
        /// </summary>
        private void contractenophalen()
        {
            PropertyLoader hbv = new PropertyLoader(this.connector);
            foreach (VastgoedObject _vgoItem in this.vgoList)
            {
                VastgoedObject _objvgoItem = _vgoItem;
                _objvgoItem.contracten = hbv.LoadContracts(_objvgoItem);
            }
        }

        public void itemWijzigenBlv()
        {
            if (this.huidigContract() == null)
            {
                return;
            }

            ViewWijzigContract dialog = new ViewWijzigContract(this.huidigContract(),
                this.connector);
            // These handlers refresh the lists as soon as contracts are added or removed inside
            // the dialog, whichever button then closes it.
            dialog.ContractAdd += new ViewWijzigContract._ContractAdd(this.contractToegevoegd);
            dialog.ContractRemove += new ViewWijzigContract._ContractRemove(this.contractVerwijderd);
            dialog.ShowDialog();
            this.sNummer = "";
            if (dialog.DialogResult != DialogResult.OK)
            {
                return;
            }

            Cursor.Current = Cursors.WaitCursor;
            // contractToegevoegd may have replaced SelectedContract during the dialog; in that
            // case the number and room passed on belong to the newly added contract.
            this.sNummer = this.SelectedContract.sVolgNr;
            this.contractenophalen();
            this.ContractenUpdate.Invoke();
            this.ContractUpdateNr.Invoke(this.sNummer, this.SelectedContract.sRuimteNr);
            Cursor.Current = Cursors.Default;
            this.sNummer = "";
        }

        /// <summary>
        /// Raises ContractenAltered with SelectedObject, which is kept apart from vgoList, and the
        /// new contract, then ContractenCheck for the first listed object.
        /// </summary>
        private void contractToegevoegd(HuurContract _contract)
        {
            this.contractenophalen();
            this.SelectedContract = _contract;
            this.ContractenAltered.Invoke(this.SelectedObject, _contract);
            this.ContractenCheck.Invoke(this.SelectedVastgoedObject);
        }

        private void contractVerwijderd()
        {
            this.contractenophalen();
            this.ContractenAlteredRemove.Invoke();
            this.ContractenCheck.Invoke(this.SelectedVastgoedObject);
        }

        /// <summary>
        /// Returns false and changes nothing when no contract is selected or the user answers No.
        /// Otherwise it deletes the contract, reloads, raises ContractenUpdate and then
        /// ContractenCheck, and returns true.
        /// </summary>
        public bool itemVerwijderenBlv()
        {
            if (this.huidigContract() == null)
            {
                return false;
            }

            HuurContract _contract = this.huidigContract();
            // The confirmation text places the contract's sVolgNr, sRuimteNr and
            // sRuimteOmschrijving between fragments.
            string[] melding = new string[]
            {
                StringTable.aif(33543),
                _contract.sVolgNr,
                StringTable.aif(33641),
                _contract.sRuimteNr,
                StringTable.aif(33624),
                _contract.sRuimteOmschrijving,
                StringTable.aif(33620)
            };
            DialogResult antwoord = MessageBox.Show(string.Concat(melding), StringTable.aif(33600), MessageBoxButtons.YesNo);
            if (antwoord == DialogResult.No)
            {
                return false;
            }

            this.connector.DeleteContract(_contract);
            this.contractenophalen();
            this.ContractenUpdate.Invoke();
            this.ContractenCheck.Invoke(this.SelectedVastgoedObject);
            return true;
        }

        /// <summary>
        /// The one place the actions read their current contract from; it returns SelectedContract
        /// unchanged.
        /// </summary>
        private HuurContract huidigContract()
        {
            return this.SelectedContract;
        }
    }
}
