// The namespace reportSpotCheckCensus and reportOneOrTwoCCMData name in a using; nothing is taken from it.
namespace Core.IxvoZa.Client.lgIntegrationQuery
{
}
