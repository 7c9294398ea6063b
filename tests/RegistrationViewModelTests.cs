using App;
using Xunit;

public class RegistrationViewModelTests
{
    [Fact]
    public void IdAndPasswordTabsSwapColoursAndVisibility()
    {
        var model = new RegistrationViewModel(null);
        model.PWCommand.Execute(null);
        Assert.Equal(new[] { "#eeeeee", "#000000", "#2F3451", "#FFFFFF", "Visible", "Hidden" },
            new[] { model.BackColor, model.ForeColor, model.BackColor1, model.ForeColor1, model.Visible1, model.Visible });
        model.IDCommand.Execute(null);
        Assert.Equal(new[] { "#2F3451", "#FFFFFF", "#eeeeee", "#000000", "Hidden", "Visible" },
            new[] { model.BackColor, model.ForeColor, model.BackColor1, model.ForeColor1, model.Visible1, model.Visible });
    }

    [Fact]
    public void FocusClearsTheHintAndLostFocusPutsItIntoAnEmptyField()
    {
        var model = new RegistrationViewModel(null) { userId = "", userName = "", userEmail = "" };
        model.IdLostFocusCommand.Execute(null);
        model.NameLostFocusCommand.Execute(null);
        model.EmailLostFocusCommand.Execute(null);
        Assert.Equal(new[] { "No", "No", "No" }, new[] { model.userId, model.userName, model.userEmail });
        model.IdFocusCommand.Execute(null);
        model.NameFocusCommand.Execute(null);
        model.EmailFocusCommand.Execute(null);
        Assert.Equal(new[] { "", "", "" }, new[] { model.userId, model.userName, model.userEmail });
    }

    [Fact]
    public void FocusLeavesTypedTextAndLostFocusLeavesAFilledField()
    {
        var model = new RegistrationViewModel(null) { userId = "kim", userName = "Kim", userEmail = "k@x" };
        model.IdFocusCommand.Execute(null);
        model.NameLostFocusCommand.Execute(null);
        model.EmailFocusCommand.Execute(null);
        Assert.Equal(new[] { "kim", "Kim", "k@x" }, new[] { model.userId, model.userName, model.userEmail });
    }

    [Fact]
    public void SettingAPropertyRaisesPropertyChangedWithItsName()
    {
        var model = new RegistrationViewModel(null);
        var names = new System.Collections.Generic.List<string>();
        model.PropertyChanged += (sender, e) => names.Add(e.PropertyName);
        model.userEmail = "a@b";
        model.BackColor = "#000000";
        Assert.Equal(new[] { "userEmail", "BackColor" }, names);
    }
}
