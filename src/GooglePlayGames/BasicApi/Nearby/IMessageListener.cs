namespace GooglePlayGames.BasicApi.Nearby
{
    /**
     * The listener interface for receiving messages from remote endpoints.
     * Provide an implementation of this interface to API calls such as
     * {@link Nearby.Connections.sendConnectionRequest(IConnectionRequest, IConnectionResponseListener)} and
     * {@link Nearby.Connections.acceptConnectionRequest(String, byte[], IMessageListener)}
     * to receive asynchronous notifications when messages are sent over this connection.
     */
    public interface IMessageListener
    {
        /**
         * Called when we receive byte[] data from a remote endpoint.
         * @param remoteEndpointId The ID of a remote endpoint we are connected to
         * @param data The data passed from the remote endpoint
         * @param isReliableMessage true if the message was sent via SendReliableMessage
         */
        void OnMessageReceived(string remoteEndpointId, byte[] data, bool isReliableMessage);

        /**
         * Called when the client app has been disconnected from a remote endpoint
         * that they were communicating with.
         *
         * @param remoteEndpointId The ID of the remote endpoint which was disconnected
         */
        void OnRemoteEndpointDisconnected(string remoteEndpointId);
    }
}
