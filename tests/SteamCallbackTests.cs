/*
 * Checks that Steam callback structs read their fields from raw bytes at the offsets the native
 * layout uses, and that each callback's CallbackIdentity attribute matches its k_iCallback
 * constant. Read pins a byte buffer and marshals a struct from its address.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using Steamworks;
using Xunit;

public class SteamCallbackTests
{
    [Fact]
    public void CallbacksReadTheirFieldsFromNativeMemoryAndKeepTheirIds()
    {
        byte[] received = new byte[24];
        BitConverter.TryWriteBytes(received.AsSpan(0), 480UL);
        BitConverter.TryWriteBytes(received.AsSpan(8), 2);
        // The ID starts at offset 12, right after the 4-byte result, so the struct must add no
        // padding before it, as 8-byte alignment would.
        BitConverter.TryWriteBytes(received.AsSpan(12), 76561197960287930UL);
        UserStatsReceived_t statsReceived = Read<UserStatsReceived_t>(received);
        Assert.Equal(480UL, statsReceived.m_nGameID);
        Assert.Equal(2, (int)statsReceived.m_eResult);
        Assert.Equal(76561197960287930UL, statsReceived.m_steamIDUser.m_SteamID);

        byte[] stored = new byte[24];
        BitConverter.TryWriteBytes(stored.AsSpan(0), 570UL);
        BitConverter.TryWriteBytes(stored.AsSpan(8), 1);
        UserStatsStored_t statsStored = Read<UserStatsStored_t>(stored);
        Assert.Equal(570UL, statsStored.m_nGameID);
        Assert.Equal(1, (int)statsStored.m_eResult);

        byte[] ticket = new byte[24];
        BitConverter.TryWriteBytes(ticket.AsSpan(0), 76561197960287931UL);
        BitConverter.TryWriteBytes(ticket.AsSpan(8), 3);
        BitConverter.TryWriteBytes(ticket.AsSpan(12), 76561197960287932UL);
        ValidateAuthTicketResponse_t ticketResponse = Read<ValidateAuthTicketResponse_t>(ticket);
        Assert.Equal(76561197960287931UL, ticketResponse.m_SteamID.m_SteamID);
        Assert.Equal(3, (int)ticketResponse.m_eAuthSessionResponse);
        Assert.Equal(76561197960287932UL, ticketResponse.m_OwnerSteamID.m_SteamID);

        // The attribute and the constant must carry the same identity for every callback listed.
        foreach (Type callback in new[] { typeof(UserStatsReceived_t), typeof(UserStatsStored_t), typeof(UserStatsUnloaded_t), typeof(ValidateAuthTicketResponse_t), typeof(VolumeHasChanged_t) })
        {
            Assert.Equal(callback.GetCustomAttribute<CallbackIdentityAttribute>().Identity, (int)callback.GetField("k_iCallback").GetValue(null));
        }
    }

    private static T Read<T>(byte[] a_Bytes)
    {
        // Pinning stops the garbage collector moving the array while PtrToStructure copies from
        // its address; the finally releases the pin even if marshalling throws.
        GCHandle handle = GCHandle.Alloc(a_Bytes, GCHandleType.Pinned);
        try
        {
            return Marshal.PtrToStructure<T>(handle.AddrOfPinnedObject());
        }
        finally
        {
            handle.Free();
        }
    }
}
