using System;
using System.Threading;

/// <summary>
/// Class representing a slot to store data per thread.
/// </summary>
internal sealed class ThreadDataStore
{
    /// <summary>
    /// Named slots are shared by every instance created with the same name, though each thread sees
    /// its own value.
    /// </summary>
    private LocalDataStoreSlot m_dataStoreSlot;

    /// <summary>
    /// Initializes a new instance of the <see cref="ThreadDataStore"/> class.
    /// </summary>
    /// <param name="dataName">Globally identifying group name.</param>
    public ThreadDataStore(string dataName)
    {
        m_dataStoreSlot = Thread.GetNamedDataSlot(dataName);
    }

    /// <summary>
    /// Method for adding data to the slot.
    /// </summary>
    /// <typeparam name="T">Type of data that should be added to the slot.</typeparam>
    /// <param name="data">Data of the registered type that should be saved in the slot. Null clears the slot.</param>
    public void SetReference<T>(T data) where T : class
    {
        // Null is stored too, so no value from an earlier call on this pooled thread stays behind
        Thread.SetData(m_dataStoreSlot, data);
    }

    /// <summary>
    /// Method retrieving data of the registered data type.
    /// </summary>
    /// <typeparam name="T">Type of data that should be retrieved from the slot.</typeparam>
    /// <returns>Data as registered type, or null, if the expected type doesn't match the assigned type.</returns>
    public T GetReference<T>() where T : class
    {
        // Returns null if the expected type doesn't match the assigned type
        return Thread.GetData(m_dataStoreSlot) as T;
    }

    /// <summary>
    /// Method for adding structured data to the slot.
    /// </summary>
    /// <typeparam name="T">Type of data that should be added to the slot.</typeparam>
    /// <param name="data">Structured data of the registered type that should be saved in the slot.</param>
    public void SetValue<T>(T data) where T : struct
    {
        // Boxes the struct; GetValue unboxes it, and requesting a different struct type throws
        // InvalidCastException.
        object objData = data;
        Thread.SetData(m_dataStoreSlot, objData);
    }

    /// <summary>
    /// Method retrieving structured data of the registered data type.
    /// </summary>
    /// <typeparam name="T">Type of structured data that should be retrieved from the slot.</typeparam>
    /// <returns>Data as registered structured type.</returns>
    /// <exception cref="MemberAccessException">No data has been assigned to the slot.</exception>
    public T GetValue<T>() where T : struct
    {
        object data = Thread.GetData(m_dataStoreSlot);
        // Null means this thread never set a value; a default struct is not returned in that case.
        if (data != null)
        {
            return (T)data;
        }

        throw new MemberAccessException("Failed to get data!");
    }
}
