/// <summary>
/// Three notification permission states: not yet determined, denied, or authorized.
/// </summary>
public enum OSNotificationPermission
{
    NotDetermined,
    Denied,
    Authorized
}
