FASTCGI = fastcgi-mono-server4
MCS = mcs -target:library -out:$@ -r:System.Web -r:System.Web.Extensions

build: src/bin/Telerik.Web.UI.dll src/bin/Default.dll

src/bin/Telerik.Web.UI.dll: stubs/Telerik.Web.UI.cs
	mkdir -p src/bin
	$(MCS) $<

src/bin/Default.dll: src/Default.cs src/bin/Telerik.Web.UI.dll
	$(MCS) -r:System.Data -r:src/bin/Telerik.Web.UI.dll $<

start: build
	$(FASTCGI) --applications=/:src --socket=tcp:127.0.0.1:9000 & nginx -p . -c nginx.conf

test: build
	bash tests/page.sh

.PHONY: build start test
