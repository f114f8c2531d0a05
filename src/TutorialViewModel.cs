/*
 * Tutorial view model with one command and two parent links, one to a main menu and one to a map
 * menu. WireCommands binds Command to the controller's handler. Serialization and the property
 * list add nothing beyond the base, so neither parent link is stored.
 */
using System.Collections.Generic;
using Invert.Common.UI;
using Invert.Core;
using Invert.Core.GraphDesigner.Unity;
using UnityEngine;

public class TutorialViewModel : TutorialViewModelBase
{
    /// <summary>
    /// Plain back-reference fields with no notification; nothing in this class assigns them.
    /// </summary>
    MainMenuViewModel _ParentMainMenu;
    MapMenuViewModel _ParentMapMenu;
    public TutorialViewModel(TutorialControllerBase controller, bool initialize = true) : base(controller, initialize)
    {
    }

    public TutorialViewModel()
    {
    }

    #region  Commands

    public virtual CommandWithSender<TutorialViewModel> Command
    {
        get { return _Command; }
        set { _Command = value; }
    }
    #endregion

    public virtual MainMenuViewModel ParentMainMenu
    {
        get
        {
            return _ParentMainMenu;
        }
        set
        {
            _ParentMainMenu = value;
        }
    }

    public virtual MapMenuViewModel ParentMapMenu
    {
        get
        {
            return _ParentMapMenu;
        }
        set
        {
            _ParentMapMenu = value;
        }
    }

    /// <summary>
    /// Binds Command to the controller's handler with this view model as sender. A controller that
    /// is not a TutorialControllerBase leaves concrete null, and the access through it throws.
    /// </summary>
    protected override void WireCommands(Controller controller)
    {
        var concrete = controller as TutorialControllerBase;
        Command = new CommandWithSender<TutorialViewModel>(this, concrete.Command);
    }

    public override void Write(ISerializerStream stream)
    {
        base.Write(stream);
    }

    public override void Read(ISerializerStream stream)
    {
        base.Read(stream);
    }

    public override void Unbind()
    {
        base.Unbind();
    }

    protected override void FillProperties(List<ViewModelPropertyInfo> list)
    {
        base.FillProperties(list);
    }

    protected override void FillCommands(List<ViewModelCommandInfo> list)
    {
        base.FillCommands(list);
        // Command is the only command listed here, and it takes no argument beyond the sender.
        list.Add(new ViewModelCommandInfo("Command", Command) { ParameterType = typeof(void)});
    }
}
