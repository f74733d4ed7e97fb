/*
 * Field device categories in bands: 100 to 130 for meters through limit detectors, 200 to 230 for
 * actuators and VSD, 500 for transformers.
 */
namespace Siemens.SelvoLor.SDUDefinitions.DevConfigDefs
{
    public enum EArticleCategory_FieldDevice : uint
    {
        Undefined = 0,
        Meter = 100,
        Sensor = 110,
        SetpointAdjuster = 120,
        LimitDetector = 130,
        ValveActuator = 200,
        DamperActuator = 210,
        VSD = 230,
        Transformer = 500,
        AnyOrDummyValue = 65535
    }
}
