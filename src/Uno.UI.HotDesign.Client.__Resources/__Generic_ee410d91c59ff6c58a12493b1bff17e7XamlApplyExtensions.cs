// Generated-code support for Themes/Generic.xaml: the apply extensions under the name some generated pieces use.
namespace Uno.UI.HotDesign.Client.__Resources;

internal sealed class __Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions : Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions
{
}
