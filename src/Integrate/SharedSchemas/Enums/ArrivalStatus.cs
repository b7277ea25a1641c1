/*
 * Arrival outcome codes; implicit numbering makes Arrived 0 and NotKnown 6.
 */
namespace Integrate.SharedSchemas.Enums
{
    public enum ArrivalStatus
    {
        Arrived,
        PmsInternalError,
        AppointmentAlreadyArrived,
        AppointmentStatusIncompatible,
        PermissionDenied,
        AppointmentNotFound,
        NotKnown
    }
}
