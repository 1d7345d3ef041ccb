/*
 * Engine scenario: none, a sequence that stops on error, or a sequence that continues.
 */
namespace TeldaNix.Configuration.Data.Device
{
    public enum tagEngineScenario
    {
        None,

        SequenceStopOnError,

        SequenceContinue
    }
}
