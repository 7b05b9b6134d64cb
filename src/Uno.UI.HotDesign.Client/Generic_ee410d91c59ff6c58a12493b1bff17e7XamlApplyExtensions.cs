// Generated-code support for Themes/Generic.xaml: the apply extensions as the code of namespace Uno.UI.HotDesign.Client names them.
namespace Uno.UI.HotDesign.Client;

internal sealed class Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions : Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions
{
}
