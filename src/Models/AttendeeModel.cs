/*
 * Holds one guest's reply as bound by the forms; data annotations make name, surname and email
 * required, cap both names at 100 characters and check the email format, with Spanish error
 * messages.
 */
using System.ComponentModel.DataAnnotations;

namespace Boda_BlazorWASM_PowerAutomate.Models;

public class AttendeeModel
{
    [Required(ErrorMessage = "Nombre es requerido")]
    [StringLength(100, ErrorMessage = "El nombre no puede tener más de 100 carácteres")]
    public string Name { get; set; }

    [Required(ErrorMessage = "Apellido es requerido")]
    [StringLength(100, ErrorMessage = "El apellido no puede tener más de 100 carácteres")]
    public string LastName { get; set; }

    [Required(ErrorMessage = "Email es requerido")]
    [EmailAddress]
    public string Email { get; set; }

    /// <summary>
    /// Free text with no validation; the attendance form sends an empty string when it is null.
    /// </summary>
    public string SpecialMenu { get; set; }

    public string SpecialMenuOther { get; set; }

    public string AttendeeID {get; set;}

    public int Attendance { get; set; }

    /// <summary>
    /// The bus form's companion and its bus choices ("SI" when ticked), with no validation.
    /// </summary>
    public string NameAcompanante { get; set; }

    public string LastNameAcompanante { get; set; }

    public string BusHotelesAIglesia { get; set; }

    public string BusCampanarioMedellin { get; set; }

    public string BusVuelta { get; set; }
}
