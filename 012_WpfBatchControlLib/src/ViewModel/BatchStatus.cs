/*
 * Batch run states; None is zero, the enum's default value.
 */
namespace WpfBatchControlLib.ViewModel {

    public enum BatchStatus { None = 0, Running, Pending, Rollback }

}
