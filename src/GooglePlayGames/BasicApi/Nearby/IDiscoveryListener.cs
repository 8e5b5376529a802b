namespace GooglePlayGames.BasicApi.Nearby
{
    /**
     * Client code should implement this interface to receive notifications about remote
     * endpoints. You will get notifications about new endpoints when a listener is registered
     * using
     * {@link Nearby.Connections.startDiscovery(IDiscoveryListener
     * , AppMetadata, long).
     */
    public interface IDiscoveryListener
    {
        /**
         * Called when a remote endpoint is visible. Client should now {@link
         * Nearby.Connections.sendConnectionRequest(String, String, String, IConnectionResponseListener,
         * IMessageListener)} to the endpoint.
         *
         * @param discoveredEndpoint The remote endpoint that may now be available to
         *            connect to
         */
        void OnEndpointFound(EndpointDetails discoveredEndpoint);

        /**
         * Called when a remote endpoint is no longer visible (i.e. disconnected from
         * the network.
         *
         * @param lostEndpointId the {@link String} endpoint id that the client should no
         *            longer connect to
         */
        void OnEndpointLost(string lostEndpointId);
    }
}
