/*
 * Prepares local notification batches behind a flag that only NotificationOK sets. Suspend calls
 * DeleteNotification and then passes three notifications with one title and message at three
 * times, while Resume only calls DeleteNotification.
 */
using UnityEngine;

public class LocalNotification : MonoBehaviour
{
    /// <summary>
    /// Stays false until NotificationOK runs; nothing here resets it.
    /// </summary>
    private static bool m_notification_ok;

    /// <summary>
    /// The three times are absolute seconds, in ascending order, for the gap conversion.
    /// </summary>
    public static void Notification_Suspend(string _title, string _mes, long _time_1, long _time_2, long _time_3)
    {
        DeleteNotification();
        SetNotification(new string[] { _title, _title, _title }, new string[] { _mes, _mes, _mes }, new long[] { _time_1, _time_2, _time_3 });
    }

    public static void Notification_Resume()
    {
        DeleteNotification();
    }

    public static void NotificationOK()
    {
        m_notification_ok = true;
    }

    public static void SetNotification(string _title, string _message, long _delay)
    {
        SetNotification(new string[] { _title }, new string[] { _message }, new long[] { _delay });
    }

    public static void SetNotification(string[] _title, string[] _message, long[] _delay)
    {
        if (!m_notification_ok)
        {
            return;
        }
        // The arrays are parallel, so a length mismatch drops the whole batch.
        if (_title.Length != _message.Length || _title.Length != _delay.Length)
        {
            return;
        }

        int count = _delay.Length;

        // Turn absolute delays into intervals between consecutive notifications.
        for (int i = count - 1; i > 0; i--)
        {
            _delay[i] -= _delay[i - 1];
        }

        // Seconds to milliseconds.
        for (int i = 0; i < count; i++)
        {
            _delay[i] *= 1000L;
        }
    }

    public static void DeleteNotification()
    {
    }

    /// <summary>
    /// Calls are left out of the build unless BUILD_TYPE_DEBUG is defined.
    /// </summary>
    [System.Diagnostics.Conditional("BUILD_TYPE_DEBUG")]
    private static void Log(object _message)
    {
        Debug.Log(_message);
    }
}
