/*
 * Slot states numbered 1 to 5; default value 0 matches no member.
 */
namespace IntegrateVisionAerosService.Enums
{
    public enum AppointmentSlotStatus
    {
        Booked = 1,
        Arrived = 2,
        SentIn = 3,
        Done = 4,
        Cancelled = 5
    }
}
