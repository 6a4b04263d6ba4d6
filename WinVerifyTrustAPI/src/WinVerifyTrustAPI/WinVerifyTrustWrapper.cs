/*
 * Holds an empty public class whose only member is a parameterless constructor.
 */
namespace WinVerifyTrustAPI {
    public class WinVerifyTrustWrapper {
        public WinVerifyTrustWrapper() {
        }
    }
}
