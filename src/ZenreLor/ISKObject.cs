/*
 * Named, typed object with per-frame update hooks given scaled and unscaled delta times, plus
 * registration, messaging, reset and removal.
 */
namespace ZenreLor
{
    public interface ISKObject
    {
        string getName();
        int getType();
        void onUpdate(float dtTime, float unscaleDtTime);
        void onLateUpdate(float dtTime, float unscaleDtTime);

        bool onRegister(string name);
        void onUnregister();

        void onMessage(params object[] parms);

        void onReset();

        void deleteObject();
        bool isRemoved();
    }
}
