namespace Configuracion
{
    /// <summary>
    /// Work mode of a screen. Callers and screens name the same three modes differently, so every
    /// name is an alias of one of them.
    /// </summary>
    public enum enmModoTrabajo
    {
        view = 0, Ver = view, VerDetalle = view, Visualizar = view, viewMode = view, Consulta = view,
        Leer = view, leer = view, SoloLectura = view, ReadOnly = view, Seleccion = view,
        Nuevo = 1, nuevo = Nuevo, Insertar = Nuevo, Insert = Nuevo, Insercion = Nuevo, Crear = Nuevo, newMode = Nuevo,
        Editar = 2, modificar = Editar, Modif = Editar, EDICION = Editar, edit = Editar
    }

    public enum enmTipoReport
    {
        rpUsuario
    }

    /// <summary>Movement types; their names are stored as the movement's TipoMovimiento text.</summary>
    public enum enmTiposMovimiento
    {
        Entrega, Devolucion, Reparacion, Averiado, Reserva, Disponible, Renting, Baja
    }

    public enum enmTipoTel
    {
        MOVIL = 1, WIFI = 2
    }

    public enum enmTipoWebmail
    {
        MDaemon, Office365
    }

    public enum enmTipoFormulario
    {
        Detalle
    }

    public enum mdAction
    {
        add, remove
    }

    public enum TipoMensaje
    {
        Error, Information
    }

    /// <summary>Tabs of the mail-server screen, kept in its tab control's Tag to tell which tab the toolbar actions apply to.</summary>
    public enum MDtagtab
    {
        userdetail, listas, alias, grupos, reenvios, migracion
    }
}
