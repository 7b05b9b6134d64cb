// Generated-code support for Themes/Generic.xaml: the apply extensions as global::Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions.
internal sealed class Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions : Uno.UI.HotDesign.Client.__Resources.Generic_ee410d91c59ff6c58a12493b1bff17e7XamlApplyExtensions
{
}
