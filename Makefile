DLL = src/bin/QuasaLia.dll
DB = src/App_Data/QuasaLia.db

$(DLL): $(wildcard src/*.cs)
	mkdir -p src/bin
	mcs -t:library -out:$@ -r:System.Web,System.Data,Mono.Data.Sqlite $^

$(DB): src/App_Data/QuasaLia.sql
	sqlite3 $@ < $<

run: $(DLL) $(DB)
	nginx -p $(CURDIR) -c nginx.conf & fastcgi-mono-server4 /applications=/:src /socket=tcp:127.0.0.1:9000 > fastcgi.log 2>&1

test: $(DB)
	./test.sh
