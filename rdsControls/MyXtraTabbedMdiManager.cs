using System.ComponentModel;
using DevExpress.XtraTabbedMdi;

/// <summary>The tabbed MDI manager of the main window.</summary>
public class MyXtraTabbedMdiManager : XtraTabbedMdiManager
{
    public MyXtraTabbedMdiManager(IContainer container) : base(container)
    {
    }
}
