/*
 * Names WPF control kinds. Their implicit values run from 0 (Textbox) to 5 (DialogOpener).
 */
namespace Dominio.Enumerations;

public enum WpfControls
{
    Textbox,
    CurrencyTextbox,
    DatePicker,
    Checkbox,
    Combobox,
    DialogOpener
}
