/*
 * Callback interface that receives a Result-derived value R through onResult.
 */
namespace Com.Google.Android.Gms.Common.Api {
    public interface ResultCallback<R> where R : global::Com.Google.Android.Gms.Common.Api.Result {

        void onResult(R arg_Result_1);
    }
}
