using Datos.DTOs.Informatica;
using System.Collections.ObjectModel;

namespace Datos.Servicios.Informatica
{
    /// <summary>
    /// Queries of the main database (informatica). Getters log and return null when the query
    /// fails; Delete* mark the row deleted and return false (and log why) when there was none;
    /// Save* insert when Id is 0 (and set the new Id) or update otherwise, and throw on failure.
    /// </summary>
    public interface IConsultasInformatica
    {
        Task<dtoTecnicos> GetTecnicoAsync(CancellationToken cancellationToken, int idTecnico);

        /// <summary>Users with their lookups; those with Estado 9 (baja) only when isBajas.</summary>
        Task<ObservableCollection<dtoUsuarios>> GetAllUsuariosAsync(bool isBajas, CancellationToken cancellationToken);
        Task<dtoUsuarios> GetUsuarioAsync(int id, CancellationToken cancellationToken);
        /// <summary>Returns false (and logs) when the save failed.</summary>
        Task<bool> SaveUsuarioAsync(dtoUsuarios usuario);

        Task<IEnumerable<dtoMarcas>> GetAllMarcasAsync(CancellationToken cancellationToken);
        Task SaveMarcaAsync(dtoMarcas marca);
        Task<bool> DeleteMarcaAsync(int id);
        Task<IEnumerable<dtoModelos>> GetAllModelosAsync(CancellationToken cancellationToken);
        Task SaveModeloAsync(dtoModelos modelo);
        Task<bool> DeleteModeloAsync(int id);

        Task<ObservableCollection<dtoOrdenadores>> GetAllOrdenadoresAsync(CancellationToken cancellationToken);
        Task<dtoOrdenadores> GetOrdenadorAsync(int id, CancellationToken cancellationToken);
        Task SaveOrdenadorAsync(dtoOrdenadores ordenador);
        Task<bool> DeleteOrdenadorAsync(int id);
        Task<IEnumerable<dtoMovOrdenador>> GetMovOrdenadorAsync(int idOrdenador, CancellationToken cancellationToken);
        Task<dtoMovOrdenador> GetActiveMovOrdenadorAsync(int idOrdenador, CancellationToken cancellationToken);
        Task<dtoMovOrdenador> GetActiveMovOrdenadorUserAsync(int idUsuario, CancellationToken cancellationToken);
        /// <summary>
        /// In one transaction: clears activo on the computer's earlier movements, inserts mov as the
        /// active one and copies its code (and Baja for a Baja movement) onto the computer.
        /// </summary>
        Task createNewMovOrdenadorAsync(dtoOrdenadores ordenador, dtoMovOrdenador mov);

        Task<ObservableCollection<dtoTelefonos>> GetAllTelefonosAsync(CancellationToken cancellationToken);
        Task<dtoTelefonos> GetTelefonoAsync(int id, CancellationToken cancellationToken);
        Task SaveTelefonoAsync(dtoTelefonos telefono);
        Task<bool> DeleteTelefonoAsync(int id);
        Task<IEnumerable<dtoMovTelefono>> GetMovTelefonoAsync(int idTelefono, CancellationToken cancellationToken);
        Task<dtoMovTelefono> GetActiveMovTelefonoAsync(int idTelefono, CancellationToken cancellationToken);
        Task<dtoMovTelefono> GetActiveMovTelefonoUserAsync(int idUsuario, CancellationToken cancellationToken);
        /// <summary>Like createNewMovOrdenadorAsync; a Baja movement sets the phone's Baja.</summary>
        Task createNewMovTelefonoAsync(dtoTelefonos telefono, dtoMovTelefono mov);

        Task<ObservableCollection<dtoEnvios>> GetAllEnviosAsync(CancellationToken cancellationToken);
        Task SaveEnvioAsync(dtoEnvios envio);
        Task<bool> DeleteEnvioAsync(int id);
        Task<dtoProvincias> GetProvinciaAsync(int idProvincia, CancellationToken cancellationToken);
        /// <summary>Centres by name, each with its province.</summary>
        Task<IEnumerable<dtoCentros>> GetAllCentrosAsync(CancellationToken cancellationToken);

        Task<IEnumerable<dtoImpresoras>> GetAllImpresorasAsync(CancellationToken cancellationToken);
        Task SaveImpresoraAsync(dtoImpresoras impresora);
        Task<bool> DeleteImpresoraAsync(int id);
    }
}
