// Stand-ins for the modules and dialogs of the suite that the shell hosts or opens and that are not
// in these sources (datcons, contracten, conditie, pjp, Relaties, gga, dashboard, kernwaarde, bm,
// dossiers, clusters; updateinstall, importwizzard, permissies, bronbestanden). Plain forms with the
// members the shell uses: a module says it has loaded when it loads, keeps the selection it is handed
// and gives it back; a dialog shows what it was opened for and does nothing else.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using IbvUsr;

namespace Modules
{
    /// <summary>What every module stand-in has: the shell's properties and the selection it keeps.</summary>
    public class HostedModule : Form
    {
        private List<clObject> selection = new List<clObject>();

        public HostedModule()
        {
            Controls.Add(new Label { Dock = DockStyle.Fill, Text = GetType().FullName + ": deze module is hier niet aanwezig." });
        }

        public cParameters cParms { get; set; }
        public cProject cPrj { get; set; }
        public User CurUser { get; set; }
        public cFilterNaam cFilters { get; set; }

        public void _tabPagesHide() { }
        public void _Muteerbaar() { }
        public void _Opmaken() { }
        public void _i640Reload() { }
        public void _TObjectenShow(List<clObject> clList) { selection = new List<clObject>(clList); }
        public void _TObjectenShow(List<clObject> clList, int iTabBlad) { _TObjectenShow(clList); }
        public List<clObject> _TObjectenSelected() { return new List<clObject>(selection); }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Loaded();
        }

        /// <summary>Raises the module's own loaded event.</summary>
        protected virtual void Loaded() { }
    }

    /// <summary>A dialog of another product: it shows what it was opened for.</summary>
    public class ExternalDialog : Form
    {
        public ExternalDialog()
        {
            Label info = new Label { Dock = DockStyle.Fill };
            Controls.Add(info);
            Load += (s, e) => info.Text = GetType().FullName + ": dit onderdeel is hier niet aanwezig.";
        }

        public string sConnection { get; set; }
        public cParameters cParms { get; set; }
    }
}

namespace conditie
{
    public class conditie : Modules.HostedModule
    {
        public delegate void _cmLoaded();
        public event _cmLoaded cmLoaded;
        protected override void Loaded() { cmLoaded?.Invoke(); }
#pragma warning disable CS0067
        public delegate void Send_SelectieChanged();
        public event Send_SelectieChanged _Send_SelectieChanged;
#pragma warning restore CS0067
        public void Cm_Instellingen() { }
        public void Cm_DefaultGebrek() { }
        public void Cm_RisicoMatrix() { }
    }
}

namespace pjp
{
    public class pjp : Modules.HostedModule
    {
        public delegate void _pjpLoaded();
        public event _pjpLoaded pjpLoaded;
        protected override void Loaded() { pjpLoaded?.Invoke(); }
        public void _SetForm() { }
        public void Pln_Gunning() { }
        public void Pln_Bedrijven() { }
        public void Pln_PlanjaarCluster() { }
        public void Pln_Delete() { }
        public void Pln_Kopieer() { }
        public void PJP_Facturenimport() { }
        public void PJP_KopieerClusters() { }
    }
}

namespace contracten
{
    public class frmContracten : Modules.HostedModule
    {
        public delegate void _moduleLoaded();
        public event _moduleLoaded moduleLoaded;
        protected override void Loaded() { moduleLoaded?.Invoke(); }
        public void Con_Bronbestand() { }
        public void Con_Aanmaken() { }
        public void Con_Wiscontract() { }
        public void Con_Editcontract() { }
        public void Con_Copycontract() { }
        public void Con_Koppel() { }
        public void Con_Filter() { }
        public void Con_Refresh() { }
        public void _CheckForMessages() { }
#pragma warning disable CS0067
        public delegate void Contract_EnableCynefen(bool bEnable);
        public event Contract_EnableCynefen _Contract_EnableCynefen;
#pragma warning restore CS0067
    }
}

namespace datcons
{
    public class MainForm : Modules.HostedModule
    {
        public delegate void _moduleLoaded();
        public event _moduleLoaded moduleLoaded;
        protected override void Loaded() { moduleLoaded?.Invoke(); }
#pragma warning disable CS0067
        public delegate void Send_SelectieChanged();
        public event Send_SelectieChanged _Send_SelectieChanged;
#pragma warning restore CS0067
        public string sDbNaam { get; set; }
        public string sSrNaam { get; set; }
        public string sKlNaam { get; set; }
        public string sUsrNaam { get; set; }
        public string sTabBlad { get; set; } = "";
    }
}

namespace Relaties
{
    public class Relatie : Modules.HostedModule
    {
        public delegate void _moduleLoaded();
        public event _moduleLoaded moduleLoaded;
        protected override void Loaded() { moduleLoaded?.Invoke(); }
    }
}

namespace gga
{
    public class gga : Modules.HostedModule
    {
        public delegate void _moduleLoaded();
        public event _moduleLoaded moduleLoaded;
        protected override void Loaded() { moduleLoaded?.Invoke(); }
    }
}

namespace dashboard
{
    public class charts : Modules.HostedModule
    {
        public void _CynefenRecalc() { }
        public void _Settings() { }
        public void _StopBackgrounds() { }
        public int iStartJaar { get; private set; } = DateTime.Now.Year;
        public void _ChangeJaartal(int iJaar) { iStartJaar = iJaar; }
    }
}

namespace kernwaarde
{
    public class kern : Modules.HostedModule
    {
        public void _SaveKernWaarde() { }
    }
}

namespace bm
{
    public class bm : Modules.HostedModule
    {
        public delegate void _moduleLoaded();
        public event _moduleLoaded moduleLoaded;
        protected override void Loaded() { moduleLoaded?.Invoke(); }
    }
}

namespace dossiers
{
    public class dossiers : Modules.HostedModule
    {
        public delegate void _moduleLoaded();
        public event _moduleLoaded moduleLoaded;
        protected override void Loaded() { moduleLoaded?.Invoke(); }
    }
}

namespace clusters
{
    public class clusters : Modules.HostedModule
    {
    }
}

namespace updateinstall
{
    public class Licenties : Modules.ExternalDialog
    {
        public Licenties(string[] sArgs) { }
    }
}

namespace importwizzard.view
{
    public class projecten_importeer : Modules.ExternalDialog { }
    public class projecten_exporteer : Modules.ExternalDialog { }
    public class tabel_importeer : Modules.ExternalDialog { }
    public class tabel_exporteer : Modules.ExternalDialog { }
    public class object_importeer : Modules.ExternalDialog { }
    public class object_exporteer : Modules.ExternalDialog { }
}

namespace permissies
{
    public class password : Modules.ExternalDialog
    {
        public User CurUser { get; set; }
    }
}

namespace bronbestanden
{
    public class ViewMain : Modules.ExternalDialog
    {
        public ViewMain(cParameters cParms, cFilterNaam cFilter, User CurUser)
        {
            this.cParms = cParms;
            this.cFilter = cFilter;
            this.CurUser = CurUser;
        }

        public cFilterNaam cFilter { get; set; }
        public User CurUser { get; set; }
    }
}
